namespace Obvevan.Model
{
    /// <summary>
    /// Data sent with an error log, with the application and the phone it came from.
    /// </summary>
    public class DataSubmissionWithPath<T>
    {
        public DataSubmissionWithPath(string applicationId, T data, string phoneDetails)
        {
            ApplicationId = applicationId;
            Data = data;
            PhoneDetails = phoneDetails;
        }

        public string ApplicationId { get; set; }
        public T Data { get; set; }
        public string PhoneDetails { get; set; }
    }
}
