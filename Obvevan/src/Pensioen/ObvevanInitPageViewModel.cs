/*
 * When it is constructed, this view model starts the onboarding tour through the native callback
 * after a short delay, unless the static ShowPensions switch is off.
 */
using System;
using Obvevan.ViewModels;
using Obvevan.Common;
using Xamarin.Forms;
using System.Net.Http;
using System.Threading.Tasks;
using Obvevan.Enums;
using Obvevan.Localization;
using Obvevan.Model;
using Obvevan.Model.SessionJson;
using Prism.Navigation;
using Newtonsoft.Json;

namespace Obvevan.Pensioen
{
    public class ObvevanInitPageViewModel : BaseViewModel, INavigationAware, INavigatedAware, INavigatingAware
    {
        private readonly IObvevanToNativeCallback _obvevanToNativeCallback;

        public ObvevanInitPageViewModel(
            IObvevanToNativeCallback obvevanToNativeCallback)
        {
            _obvevanToNativeCallback = obvevanToNativeCallback;
            // The returned task is not awaited, so the constructor finishes before the tour
            // starts.
            ShowPensioenChecker();
        }

        async Task ShowPensioenChecker()
        {
            if (!ShowPensions)
            {
                return;
            }

            // The delay runs inside a thread-pool task, so StartOnboardingTour is called from a
            // background thread about 300 ms after construction.
            await Task.Run(async () => {
                await Task.Delay(300); 
                _obvevanToNativeCallback.StartOnboardingTour();
                return; 
            });

        }


        /// <summary>
        /// Because it is static, this switch is shared by all instances and is read on each
        /// construction.
        /// </summary>
        public static bool ShowPensions = true;
    }
}
