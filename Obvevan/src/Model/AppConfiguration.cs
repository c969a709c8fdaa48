/*
 * Holds the app's configuration settings. The constructor starts every list empty and
 * IsConfigurationSet false, so callers can add to the lists straight away without null checks.
 */
using Obvevan.Model;
using System.Collections.Generic;

namespace Obvevan.Model
{
    public class AppConfiguration
    {
        public AppConfiguration()
        {
            EnvironmentList = new List<EnvironmentModel>();
            AppProviderMappingList = new List<AppProviderMapping>();
            PensionFundTooling = new List<PensionFundTooling>();
            // IsConfigurationSet stays false until a caller sets it. The string fields Appversion,
            // BaseUri and PCSurveyURL stay null until assigned.
            IsConfigurationSet = false;
            BaseUris = new List<string>();
        }
        public string Appversion { get; set; }
        public List<EnvironmentModel> EnvironmentList { get; set; }
        public List<AppProviderMapping> AppProviderMappingList { get; set; }
        public bool AutoFillSms { get; set; }
        public string BaseUri { get; set; }
        public bool IsConfigurationSet { get; set; }
        public List<string> BaseUris { get; set; }
        public List<PensionFundTooling> PensionFundTooling { get; set; }
        public string PCSurveyURL { get; set; }
    }
}
