/*
 * Builds the request body for saving and sending collected data: application and consumer ids,
 * provider, version, client context, encoded documents, consents and an internal-data block of
 * app, session and token ids. The constructor creates the document list and internal-data object
 * so callers can fill them at once, while consents stays null until assigned.
 */
using Obvevan.Model.SessionJson;
using System.Collections.Generic;

namespace Obvevan.Model.SaveAndSendDataModel
{
    public class SaveAndSendDataRequest
    {
        public SaveAndSendDataRequest()
        {
            documents = new List<SendApplicationDocuments>();
            obsInternalData = new ObsInternalData();
        }

        public string applicationId { get; set; }
        public string consumerDataId { get; set; }
        public ObsInternalData obsInternalData { get; set; }
        public string provider { get; set; }
        public string odmversion { get; set; }
        public object clientcontext { get; set; }
        public List<SendApplicationDocuments> documents { get; set; }
        public List<SaveAndSendConsent> consents { get; set; }
    }

    public class SaveAndSendConsent
    {
        public string ID { get; set; }
        public List<string> Owners { get; set; }
        public string Text { get; set; }
    }

    public class SendApplicationDocuments
    {
        public string source { get; set; }
        public string encodedData { get; set; }
        /// <summary>
        /// documentUrl is a public field, not a property like the other members.
        /// </summary>
        public string documentUrl;
    }

    public class ObsInternalData
    {
        public string AppInstanceId { get; set; }
        public string ExternalBronDataId { get; set; }
        public string SessionId { get; set; }
        public string FirebaseTokenId { get; set; }
        public string ConsentCode { get; set; }
    }
}
