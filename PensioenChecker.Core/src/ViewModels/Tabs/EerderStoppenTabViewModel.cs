/*
 * Runs the early or late stop tab, where the user moves a chosen stop age between PensionAge - 2
 * and PensionAge + 3 with plus and minus commands. Each change recomputes
 * RetirementIncomeMonthlyNet from ExpectedMonthlyNet, the partner or single state pension, and a
 * fixed correction factor per year of difference. It also switches the subtitle between including
 * and excluding state pension. The first time a user picks an age below PensionAge, an information
 * screen is opened, tracked by a flag on the shared service. A one-shot timer can show a banner
 * after a delay.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmCross.Commands;
using PensioenChecker.Core.Common;
using PensioenChecker.Core.ViewModels.MeerInfo;
using PensioenChecker.Core.Resources;
using Xamarin.Essentials;
using Xamarin.Forms;
using Timer = System.Timers.Timer;

namespace PensioenChecker.Core.ViewModels.Tabs
{
    public class EerderStoppenTabViewModel : BaseTabViewModel
    {
        private static Timer aTimer;
        private string _greetingLabel;
        private bool _hasPartner;
        private double _statePension;
        private bool _showBanner;
        private int _chosenAge;

        private const int MaxIncrement = 3;
        private const int MaxDecrement = 2;

        public string BannerTitle { get; set; } = "Preciezere berekening?";
        public string BannerText { get; set; } = "Check het bij je pensioenuitvoerders";
        public override string TitleText { get; set; } = "Stoppen met werken";
        public override string Card1TitleText { get; set; } = "Je ontvangt ongeveer:";
        public override string Card2TitleText { get; set; } = "Pensioenleeftijd";
        public override string Card1SubtitleText { get; set; } = "netto per maand, inclusief AOW";

        public string GreetingLabel
        {
            get => _greetingLabel;
            set
            {
                _greetingLabel = value;
                RaisePropertyChanged(() => GreetingLabel);
            }
        }

        /// <summary>
        /// Writes _chosenAge directly, so the first calculation skips the setter's subtitle change
        /// and info screen. CanSubtract is enabled because the start age sits above the lower
        /// bound. The partner flag from preferences decides which state pension is subtracted or
        /// added.
        /// </summary>
        public override Task Initialize()
        {
            _chosenAge = PensionAge;
            CanSubtract = true;
            _hasPartner = AppUserPreferences.Get("has_partner", (bool?)false).GetValueOrDefault();
            _statePension = _hasPartner ? StatePensionPartner : StatePensionSingle;

            CalculateRetirementValue();
            ShowBanner = false;

            return base.Initialize();
        }

        #region ShowBanner

        public bool ShowBanner
        {
            get => _showBanner;
            set
            {
                _showBanner = value;
                RaisePropertyChanged(() => ShowBanner);
            }
        }

        /// <summary>
        /// One-shot 4000 ms timer. System.Timers.Timer raises Elapsed on a thread-pool thread, so
        /// ShowBanner is set off the UI thread. The static field is shared by all instances, and
        /// each call replaces it.
        /// </summary>
        public void SetTimerForBanner()
        {
            aTimer = new Timer(4000);
            aTimer.Elapsed += (sender, e) => ShowBanner = true;
            aTimer.AutoReset = false;
            aTimer.Enabled = true;
        }

        /// <summary>
        /// Marks checklist item 1, passing true on iOS and false on other platforms.
        /// </summary>
        public void SetViewVisited()
        {
            if (Device.RuntimePlatform == "iOS")
            {
                ProcessScrappedDataService.SetItemChecked(1, true);
            }
            else
            {
                ProcessScrappedDataService.SetItemChecked(1, false);
            }
        }

        #endregion

        /// <summary>
        /// The base reset sets the income to ExpectedMonthlyNet. Setting ChosenAge then restores
        /// the buttons and the subtitle, and the income is recalculated at the pension age.
        /// </summary>
        public override void ResetValue()
        {
            base.ResetValue();
            ChosenAge = PensionAge;
            CalculateRetirementValue();
        }

        #region ChosenValueCalculation
        private void CalculateRetirementValue()
        {
            // Early retirement leaves the state pension out of the total, matching the subtitle's
            // "geen". Deferred retirement adds it back after scaling.
            if (_chosenAge == PensionAge)
                RetirementIncomeMonthlyNet = ExpectedMonthlyNet.ToNearest(10);
            else if (_chosenAge < PensionAge)
                CalculateEarlyRetirementValue();
            else
                CalculateDeferredRetirementValue();
        }

        private void CalculateEarlyRetirementValue()
        {
            var excMn = ExpectedMonthlyNet.ToNearest(10) - _statePension;
            // With ExpectedMonthlyNet at 2000 and a state pension of 900, one year early gives
            // (2000 - 900) * 0.94 = 1034, before the setter's ToNearest(10).
            RetirementIncomeMonthlyNet = excMn * PensionAdjustmentCorrectionFactor();
        }

        private void CalculateDeferredRetirementValue()
        {
            var excMn = ExpectedMonthlyNet.ToNearest(10) - _statePension;
            var monthlyPensionEx = excMn * PensionAdjustmentCorrectionFactor();
            // Two years late with the same numbers gives 1100 * 1.10 + 900 = 2110.
            RetirementIncomeMonthlyNet = monthlyPensionEx + _statePension;
        }

        /// <summary>
        /// The factors cover only offsets -2 to +3. Any other age returns 1, including PensionAge
        /// itself.
        /// </summary>
        private double PensionAdjustmentCorrectionFactor()
        {
            if (_chosenAge == PensionAge - 2)
                return 0.88;
            if (_chosenAge == PensionAge - 1)
                return 0.94;
            if (_chosenAge == PensionAge + 1)
                return 1.05;
            if (_chosenAge == PensionAge + 2)
                return 1.10;
            if (_chosenAge == PensionAge + 3)
                return 1.15;

            return 1;
        }

        #endregion

        #region PlusMinusPensioen

        private int ChosenAge
        {
            get => _chosenAge;
            set
            {
                // Values outside PensionAge - 2 to PensionAge + 3 are ignored without any change
                // or notification.
                if (value < PensionAge - 2 || value > PensionAge + 3)
                    return;
                _chosenAge = value;
                RaisePropertyChanged(() => ChosenAgeValue);
                CanAdd = value < PensionAge + 3;
                CanSubtract = value > PensionAge - 2;
                CalculateRetirementValue();

                // The getter returns the value just stored. Replace turns "inclusief" into "geen"
                // and does nothing once the word is already gone.
                if (ChosenAge < PensionAge)
                {
                    Card1SubtitleText = Card1SubtitleText.Replace("inclusief", "geen");
                    RaisePropertyChanged(() => Card1SubtitleText);

                    if (!ProcessScrappedDataService.ShowUnderAOWAgeModal)
                    {
                        MvxNavigationService.Navigate<UwMeerInfoViewModel, UwMeerInfoParams>(
                            new UwMeerInfoParams() { Owner = ViewOwner.RetireBeforeAOWInfo });
                        ProcessScrappedDataService.ShowUnderAOWAgeModal = true;
                    }
                }
                else
                {
                    Card1SubtitleText = "netto per maand, inclusief AOW";
                    RaisePropertyChanged(() => Card1SubtitleText);
                }

            }
        }

        public string ChosenAgeValue => ChosenAge.ToString();

        /// <summary>
        /// Like the other command getters, this builds a new command on each access. The
        /// can-execute check reads CanSubtract, and CanAdd for PlusCommand.
        /// </summary>
        public ICommand MinusCommand =>
            new MvxCommand(() => { ChosenAge--; }, () => CanSubtract);

        public ICommand PlusCommand =>
            new MvxCommand(() => { ChosenAge++; }, () => CanAdd);

        #endregion


        public ICommand ShowMeerInfoCommand =>
            new MvxAsyncCommand(() => MvxNavigationService.Navigate<UwMeerInfoViewModel, UwMeerInfoParams>(
                new UwMeerInfoParams() { Owner = ViewOwner.StoppenMetWerken }));
    }
}
