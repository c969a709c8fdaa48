/*
 * Response wrapper carrying a session config result, an error flag and a message.
 */
namespace Obvevan.Model.SessionJson
{
    public class SessionResponseModel
    {
        public ObvevanSessionConfig Result { get; set; }
        public bool HasError { get; set; }
        public string ResultMessage { get; set; }
    }
}
