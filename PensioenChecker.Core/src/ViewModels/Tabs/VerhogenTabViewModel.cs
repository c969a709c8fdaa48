/*
 * Lets the user add extra monthly savings in steps of 50, from 0 to 500, and recomputes the
 * expected monthly retirement income. The plus and minus commands change SavingsPerMonth. Its
 * setter rejects values outside the range, updates CanAdd and CanSubtract, and calls
 * CalculateRetirementIncomeMonthlyNetValue. SetTimerForBanner shows the banner once after four
 * seconds.
 */
using MvvmCross.Commands;
using PensioenChecker.Core.Common;
using PensioenChecker.Core.ViewModels.MeerInfo;
using System;
using System.Timers;
using System.Threading.Tasks;
using System.Windows.Input;
using PensioenChecker.Core.ViewModels.Base;
using PensioenChecker.Core.Resources;

namespace PensioenChecker.Core.ViewModels.Tabs
{
    public class VerhogenTabViewModel : BaseTabViewModel
    {
        /// <summary>
        /// Static, so all instances share one timer reference, and each SetTimerForBanner call
        /// replaces it.
        /// </summary>
        private static Timer aTimer;
       
        private bool _showBanner;
        private double _savingsPerMonth;

        public ICommand ShowVerhogenMeerInfoCommand =>
            new MvxAsyncCommand(() =>
                MvxNavigationService.Navigate<UwMeerInfoViewModel, UwMeerInfoParams>(new UwMeerInfoParams { Owner = ViewOwner.PensioenbedragVerhogen }));

        /// <summary>
        /// Steps of 50 starting from 0 land exactly on 500, the upper bound the setter accepts.
        /// </summary>
        public ICommand MinusCommand => new MvxCommand(() => { SavingsPerMonth -= 50; }, () => CanSubtract);
        public ICommand PlusCommand => new MvxCommand(() => { SavingsPerMonth += 50; }, () => CanAdd);
        public string SavingsPerMonthValue => SavingsPerMonth.ToNlString();

        public override Task Initialize()
        {
            CalculateRetirementIncomeMonthlyNetValue();
            ShowBanner = false;
            return base.Initialize();
        }

        public override string TitleText { get; set; } = "Pensioenbedrag verhogen?";
        public override string Card1TitleText { get; set; } = "Je ontvangt ongeveer:";
        public override string Card2TitleText { get; set; } = "Extra sparen";
        public override string Card1SubtitleText { get; set; } = "netto per maand, inclusief AOW";
        public string BannerTitle { get; set; } = "Preciezere berekening?";
        public string BannerText { get; set; } = "Check het bij je pensioenuitvoerders";
        public string Card2SubtitleText { get; set; } = "per maand";

        public bool ShowBanner
        {
            get => _showBanner;
            set
            {
                _showBanner = value;
                RaisePropertyChanged(() => ShowBanner);
            }
        }

        public void SetTimerForBanner()
        {
            aTimer = new Timer(4000);
            // System.Timers.Timer raises Elapsed on a thread-pool thread, so ShowBanner's change
            // notification is raised from there.
            aTimer.Elapsed += (sender, e) => ShowBanner = true;
            // Fires only once, because AutoReset false stops it from repeating every 4000 ms.
            aTimer.AutoReset = false;
            aTimer.Enabled = true;
        }

        private void CalculateRetirementIncomeMonthlyNetValue()
        {
            // With a zero life expectancy the divisor below would be zero, so the method returns
            // and leaves RetirementIncomeMonthlyNet unchanged.
            if (LifeExpectancy == 0)
            {
                return;
            }

            // 12 / 144 equals 1/12, which is the exponent applied to SavingsReturn.
            const double monthInterestFactor = 12.0 / 144;

            //The formula is: Extra Savings + Extra Savings x ((return saving rate)^(Number of months in a year/12 months)) x Number of Months
            var savingsWithInterest = (SavingsPerMonth * MonthsUntilStatePension) + (Math.Pow(SavingsReturn, monthInterestFactor) * SavingsPerMonth * MonthsUntilStatePension);

            //Retrieve the number of months available with statePension 
            var theYears = (double)LifeExpectancy * 12;

            //This is the monthly increased savings rate per month
            var theIncreaseAmount = savingsWithInterest / theYears;

            // Example: 100 a month over 120 months with SavingsReturn 1.0 gives 12000 + 12000 =
            // 24000. Spread over a LifeExpectancy of 20 (240 months), that adds 100 to the
            // ToNearest(10) base.
            RetirementIncomeMonthlyNet = ExpectedMonthlyNet.ToNearest(10) + theIncreaseAmount;
        }

        public override void ResetValue()
        {
            base.ResetValue();
            // Goes through the setter, so the button states and the income are recalculated too.
            SavingsPerMonth = 0;
        }

        private double SavingsPerMonth
        {
            get => _savingsPerMonth;
            set
            {
                // Values outside 0–500 are dropped silently, leaving the amount, the flags and the
                // income unchanged.
                if (value < 0 || value > 500)
                    return;

                _savingsPerMonth = value;
                RaisePropertyChanged(() => SavingsPerMonthValue);
                CanAdd = _savingsPerMonth < 500;
                CanSubtract = _savingsPerMonth > 0;
                CalculateRetirementIncomeMonthlyNetValue();
            }
        }
    }
}
