using System.Threading.Tasks;
using Obvevan.Pensioen;

namespace ObvevanApp
{
    /// <summary>
    /// The native side this app gives the collection: it has no native screens, so there is no
    /// loader to show or move on and nothing takes the collected data but the Forms app itself.
    /// </summary>
    public class NativeCallback : IObvevanToNativeCallback
    {
        public void HideLoaderView() { }

        public void ShowLoaderView() { }

        public void StartOnboardingTour() { }

        public Task ScrappingStageStarted(int stage) => Task.CompletedTask;

        public void ScrappingCompleted() { }

        public void ScrappingStageError(int state) { }

        public void ParseOdmObject(string result) { }

        public void ParseUpoFutureValuesObject(string upoPersonFutureValues, string providerContactDetails) { }

        public void SendPensionFundTooling(string pensionFundTooling) { }

        public void SetSurveyUrl(string surveyUrl) { }

        public void ShowErrorPopup(int errortype) { }

        public void DisableStopFetchingButton() { }

        public bool GetHasPartner() => false;
    }
}
