/*
 * Hosts the four-tab main screen. SetupTabs starts navigation to every tab view model at once and
 * waits for all of them, using NavigateToTab to map each index to its view model. Tab 0 uses
 * PensioenTableViewModel, while NavigateToPensionTabDroid is a separate route to
 * PensioenTabViewModel. The string properties are tab labels.
 */
using System;
using System.Threading.Tasks;
using MvvmCross.Commands;
using PensioenChecker.Core.Common;
using PensioenChecker.Core.ViewModels.Base;
using PensioenChecker.Core.ViewModels.Tabs;

namespace PensioenChecker.Core.ViewModels
{
    public class MainViewModel : BaseViewModel
    {
        #region Strings

        public string PensioenText { get; set; } = "Pensioen";
        public string VerhogenText { get; set; } = "Verhogen?";

        public string EerderText { get; set; } = "Eerder Stoppen?";
        public string VragenText { get; set; } = "Meer Weten?";
        #endregion

        /// <summary>
        /// Task.WhenAll starts all four navigations together, so they finish in no fixed order.
        /// Their bool results are discarded, and if any navigation faults, the awaited task faults.
        /// </summary>
        public async Task SetupTabs()
        {
            #region TabSetup
            await Task.WhenAll(
                NavigateToTab(0),
                NavigateToTab(1),
                NavigateToTab(2),
                NavigateToTab(3)
                );
            
            #endregion TabSetup
        }

        public async Task<bool> NavigateToPensionTabDroid()
        {
            return await MvxNavigationService.Navigate<PensioenTabViewModel>();
        }

        /// <summary>
        /// Indexes 0 to 3 map to the pension, raise, stop-early and contacts view models. Any other
        /// value, such as 4 or -1, throws ArgumentException.
        /// </summary>
        public Task<bool> NavigateToTab(int tabIndex)
        {
            switch (tabIndex)
            {
                case 0:
                    return MvxNavigationService.Navigate<PensioenTableViewModel>();
                case 1:
                    return MvxNavigationService.Navigate<VerhogenTabViewModel>();
                case 2:
                    return MvxNavigationService.Navigate<EerderStoppenTabViewModel>();
                case 3:
                    return MvxNavigationService.Navigate<ContactsScreenViewModel>();
                default:
                    throw new ArgumentException($"Unknown tab {tabIndex}");
            }
        }
    }
}
