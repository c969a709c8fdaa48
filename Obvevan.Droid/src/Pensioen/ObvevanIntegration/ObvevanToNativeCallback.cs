using System;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Navigation;
using Obvevan.Pensioen;
using PensioenChecker.Core.Common;
using PensioenChecker.Core.Service;
using PensioenChecker.Core.ViewModels;
using PensioenChecker.Core.ViewModels.MeerInfo;

namespace Obvevan.Droid.Pensioen.ObvevanIntegration
{
    /// <summary>
    /// Carries calls from the Forms flow to the native MvvmCross side. Data strings go to an
    /// IProcessScrappedDataService that is resolved once in the constructor. Screen requests become
    /// navigations to the loader, onboarding, link-not-supported or error screens. Stage progress
    /// is relayed to an ILoaderUpdates. SetUpdatesCallback must run before the stage methods or
    /// DisableStopFetchingButton, because they dereference _loaderUpdates.
    /// </summary>
    public class ObvevanToNativeCallback : IObvevanToNativeCallback
    {
        private readonly IProcessScrappedDataService _processScrappedDataService;
        /// <summary>
        /// This field is null until SetUpdatesCallback provides the loader.
        /// </summary>
        private ILoaderUpdates _loaderUpdates;

        public void SetUpdatesCallback(ILoaderUpdates loaderUpdates)
        {
            _loaderUpdates = loaderUpdates;
        }

        public ObvevanToNativeCallback()
        {
            // The service must already be registered in the MvvmCross IoC container when this
            // object is constructed.
            _processScrappedDataService = Mvx.IoCProvider.Resolve<IProcessScrappedDataService>();
        }

        public void SendPensionFundTooling(string pensionFundTooling)
        {
            Console.Write(pensionFundTooling);
            _processScrappedDataService.SetPensionFundTooling(pensionFundTooling);
        }

        /// <summary>
        /// As an explicit interface implementation, this is reachable only through an
        /// IObvevanToNativeCallback reference.
        /// </summary>
        void IObvevanToNativeCallback.SetSurveyUrl(string surveyUrl)
        {
            _processScrappedDataService.SetSurveyUrl(surveyUrl);
        }

        private void SetSurveyUrl(string surveyUrl)
        {
            _processScrappedDataService.SetSurveyUrl(surveyUrl);
        }

        public void ShowLoaderView()
        {
            Mvx.IoCProvider.Resolve<IMvxNavigationService>()?.Navigate<LoaderViewModel>();
        }

        public void HideLoaderView() { }

        public void StartOnboardingTour()
        {
            Mvx.IoCProvider.Resolve<IMvxNavigationService>()
                ?.Navigate<PensioenChecker.Core.ViewModels.Onboarding.OnboardingViewModel>();
        }

        /// <summary>
        /// Returns the loader's task so the caller can await the move to the stage.
        /// </summary>
        public async Task ScrappingStageStarted(int stage) { await _loaderUpdates.MoveToStage(stage); }

        /// <summary>
        /// Because this is async void, the caller cannot await completion or observe failures
        /// through a Task.
        /// </summary>
        public async void ScrappingCompleted() { await _loaderUpdates.CompleteStages(); }

        public void ScrappingStageError(int state) { }

        public void ParseOdmObject(string result) { _processScrappedDataService.SetScrappedInput(result); }

        public void ParseUpoFutureValuesObject(string upoPersonFutureValues, string providerContactDetails)
        {
            _processScrappedDataService.SetScrappedPerson(upoPersonFutureValues, providerContactDetails);
        }

        public void ShowErrorPopup(int errortype)
        {
            IMvxNavigationService navigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
            // An UnexpectedWebsite code gets its own screen. Every other code opens the generic
            // error popup tagged with the ObvevanDigiD source.
            if (errortype == (int)ErrorCode.UnexpectedWebsite)
            {
                navigationService.Navigate<LinkNotSupportedViewModel>();
            }
            else {
                ErrorPopupParams parameters = new ErrorPopupParams((int)errortype, ErrorSource.ObvevanDigiD);
                navigationService.Navigate<ErrorPopupViewModel, ErrorPopupParams>(parameters);
            }
        }

        public void DisableStopFetchingButton() { _loaderUpdates.DisableStopFetchingButton(); }

        public bool GetHasPartner()
        {
            var preferences = Mvx.IoCProvider.Resolve<IAppUserPreferences>();
            preferences.Get("has_partner", (bool?)false);
            // A missing preference reads as false.
            return preferences.Get("has_partner", (bool?)false).GetValueOrDefault();
        }

    }
}
