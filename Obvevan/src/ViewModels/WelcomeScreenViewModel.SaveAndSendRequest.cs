/*
 * Builds the save-and-send request from the shared DataModels singleton. Each call starts a new
 * session, copies QR-code values and the client context of the most recent finished scrape into
 * the request, and fills internal OBS data when that feature is on. For each non-empty consent
 * string, it then finds the matching person and passes them to SendConsentToODM.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Obvevan.Constants;
using Obvevan.Enums;
using Obvevan.Model;
using Obvevan.Services;
using Obvevan.Model.SessionJson;
using Newtonsoft.Json;
using Obvevan.Model.SaveAndSendDataModel;
using Xamarin.Forms;
// ReSharper disable ExplicitCallerInfoArgument

namespace Obvevan.ViewModels
{
    public partial class WelcomeScreenViewModel : BaseViewModel
    {
        public SaveAndSendDataRequest SetSaveAndSendRequest()
        {
            // A fresh session id is generated on every call, while the app instance id below is
            // created only when missing, so it stays the same across calls.
            DataModels.Instance.SessionId = Guid.NewGuid().ToString();
            if (string.IsNullOrEmpty(DataModels.Instance.AppInstanceId))
            {
                DataModels.Instance.AppInstanceId = Guid.NewGuid().ToString();
            }

            var serviceResponse = new ServiceResponse();
            SaveAndSendRequest.applicationId = DataModels.Instance.QRCode.Guid;
            SaveAndSendRequest.provider = DataModels.Instance.QRCode.ProviderCode;
            // Takes the last person with at least one Done source, then that person's last Done
            // source; for example, with persons A (Done) and B (only Pending), A's last Done
            // source is used. At least one Done source must exist, since neither LastOrDefault
            // result is null-checked.
            var clientContext = DataModels.Instance.ScrappedPerson.Where(x => x.ScrappedDataSourceList.Count(y => y.ScrappingStatus == ScrappingStatus.Done) > 0).LastOrDefault().ScrappedDataSourceList.Where(x => x.ScrappingStatus == ScrappingStatus.Done).LastOrDefault();
            SaveAndSendRequest.clientcontext = clientContext.ClientContext;
            if (Constant.EnableOBS)
            {
                SaveAndSendRequest.obsInternalData.AppInstanceId = DataModels.Instance.AppInstanceId;
                SaveAndSendRequest.obsInternalData.FirebaseTokenId = DataModels.Instance.FirebaseTokenId;
                SaveAndSendRequest.obsInternalData.SessionId = DataModels.Instance.SessionId;
                SaveAndSendRequest.obsInternalData.ConsentCode = DataModels.Instance.QRCode.ConsentCode;
            }
            // The consent list is replaced on every call, so consents from an earlier request are
            // not carried over.
            saveAndSendRequset.consents = new List<SaveAndSendConsent>();
            if (!string.IsNullOrEmpty(clientConsent))
            {
                // The persons list is read dynamically; a person whose User matches is preferred,
                // falling back to the first person of the client type.
                var item = ((IEnumerable<dynamic>)clientContext.ClientContext.Input.Application.Inventory.Persons).FirstOrDefault(x => x.User == Constant.User1);
                if (item == null) // if user1 does not exist
                {
                    item = ((IEnumerable<dynamic>)clientContext.ClientContext.Input.Application.Inventory.Persons).FirstOrDefault(x => x.Type == ScrappingOption.Client);
                }
                SendConsentToODM(item, clientConsent);
            }
            // check and submit for partner consent
            if (!string.IsNullOrEmpty(partnerConsent))
            {
                var item = ((IEnumerable<dynamic>)clientContext.ClientContext.Input.Application.Inventory.Persons).FirstOrDefault(x => x.User == Constant.User2);
                if (item == null) // if user2 does not exist
                {
                    item = ((IEnumerable<dynamic>)clientContext.ClientContext.Input.Application.Inventory.Persons).FirstOrDefault(x => x.Type == ScrappingOption.Partner);
                }
                SendConsentToODM(item, partnerConsent);
            }
            return saveAndSendRequset;
        }
    }
}
