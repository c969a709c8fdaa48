/*
 * Callback contract through which the Obvevan pension flow reports loader visibility, scraping
 * stages, parsed results and errors to the native host. ScrappingStageStarted is the only
 * awaitable call, and GetHasPartner is the only call that returns data.
 */
using System.Threading.Tasks;

namespace Obvevan.Pensioen
{
    public interface IObvevanToNativeCallback
    {
        void HideLoaderView();
        void ShowLoaderView();
        void StartOnboardingTour();
        Task ScrappingStageStarted(int stage);
        void ScrappingCompleted();
        void ScrappingStageError(int state);
        void ParseOdmObject(string result);
        void ParseUpoFutureValuesObject(string upoPersonFutureValues, string providerContactDetails);
        void SendPensionFundTooling(string pensionFundTooling);
        void SetSurveyUrl(string surveyUrl);
        void ShowErrorPopup(int errortype);
        void DisableStopFetchingButton();
        bool GetHasPartner();
    }
}
