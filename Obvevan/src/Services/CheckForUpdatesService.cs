/*
 * Fetches the app configuration JSON once into the DataModels singleton, then flags
 * UpdateAvailable when the phone's app version differs from the configured one. Nothing runs when
 * ErrorType is already NetworkUnavailable. PhoneDetails must be filled in before the version
 * comparison runs.
 */
using System;
using System.Linq;
using Obvevan.Enums;
using Obvevan.Interfaces;
using Obvevan.Model;
using Xamarin.Forms;

namespace Obvevan.Services
{
    // This class will call the version check of the app to the server
    public class CheckForUpdatesService
    {
        // Constructor
        public CheckForUpdatesService()
        {

        }

        //The version check logic
        public void GetConfigFileData()
        {
            var apiCallService = DependencyService.Get<IApiCallService>();
            if (!(Model.DataModels.Instance.ErrorType == ErrorType.NetworkUnavailable))
            {
                // Only the first call, or one after a failed load, hits the network; later calls
                // reuse the stored configuration.
                if (Model.DataModels.Instance.AppConfiguration == null || Model.DataModels.Instance.AppConfiguration.IsConfigurationSet == false)
                {
                    //This url will return new appversion and new url to redirect
                    var configData = apiCallService.GetDataFromUrl("https://mobile.pensionapp.example/PensionChecker/1.2.4/app_config.json");
                    // An empty response leaves any existing configuration untouched.
                    if (!string.IsNullOrEmpty(configData))
                    {
                        try
                        {
                            var appConfigData = Newtonsoft.Json.JsonConvert.DeserializeObject<AppConfiguration>(configData);

                            if (appConfigData != null)
                            {
                                Model.DataModels.Instance.AppConfiguration = appConfigData;
                                // Marking it set makes the check above skip the fetch on later
                                // calls.
                                Model.DataModels.Instance.AppConfiguration.IsConfigurationSet = true;

                                if (string.IsNullOrWhiteSpace(Model.DataModels.Instance.AppConfiguration.BaseUri))
                                    Model.DataModels.Instance.AppConfiguration.BaseUri = Constants.Constant.BASE_URI;

                                // A null BaseUris throws here; the catch below swallows it,
                                // leaving the configuration assigned and marked set but without
                                // the seeded list.
                                if(!Model.DataModels.Instance.AppConfiguration.BaseUris.Any())
                                    Model.DataModels.Instance.AppConfiguration.BaseUris.Add(Model.DataModels.Instance.AppConfiguration.BaseUri);
                            }
                        }
                        catch (Exception ex)
                        {
                            // The exception is discarded, so a bad JSON body silently leaves the
                            // configuration unloaded.
                            ex.Message.ToString();
                        }

                    }
                }


                // This if set the error flag for the occurred app version check
                if (Model.DataModels.Instance.AppConfiguration != null && Model.DataModels.Instance.AppConfiguration.Appversion != null &&
                    Model.DataModels.Instance.PhoneDetails.AppVersion != Model.DataModels.Instance.AppConfiguration.Appversion)
                {
                    // Any mismatch, higher or lower, sets the flag; e.g. a phone on 1.3 against a
                    // configured 1.2 is still flagged.
                    Model.DataModels.Instance.ErrorType = ErrorType.UpdateAvailable;
                }
            }
        }
    }
}
