/*
 * Declares a read-only UserName, setters that each take JSON or text strings, and a start and
 * check pair for a background timeout.
 */
namespace PensioenChecker.Core.Service
{
    public interface IProcessScrappedDataService
    {
        string UserName { get; }
        void SetScrappedInput(string json);
        void SetScrappedPerson(string personJson, string providerContactDetailsJson);
        void SetPensionFundTooling(string pensionFundTooling);
        void SetSurveyUrl(string surveyUrl);
        void StartBackgroundTimeout();
        void CheckBackgroundTimeout();
    }
}
