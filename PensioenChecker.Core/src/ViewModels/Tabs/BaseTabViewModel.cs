/*
 * Shared base for the pension tabs, holding the estimated monthly net retirement income, tap flags
 * for the banner and questions button, and add/subtract enable flags used by plus/minus controls.
 * Subclasses supply the title texts. Initialize computes the months left until the person's
 * retirement date from the scraped data. Two commands record the tap in a bound flag before
 * navigating to the questions screen or the contacts screen.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmCross.Commands;
using PensioenChecker.Core.Common;
using PensioenChecker.Core.ViewModels.Base;
using PensioenChecker.Core.ViewModels.MeerInfo;
using PensioenChecker.Core.Resources;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace PensioenChecker.Core.ViewModels.Tabs
{
    public abstract class BaseTabViewModel : BaseViewModel
    {
        private double _retirementIncomeMonthlyNet;
        private bool _bannerMeerWetenTapped;
        private bool _vragenButtonTapped;
        private double _monthlyNet;
        protected int MonthsUntilStatePension;
        protected double SavingsReturn = 0;
        protected double LifeExpectancy = 20;
        private bool _canSubtract = false;
        private bool _canAdd = true;

        public string MeerInfoText { get; set; } = "Meer info";
        public abstract string TitleText { get; set; }
        public abstract string Card1TitleText { get; set; }
        public abstract string Card2TitleText { get; set; }
        public abstract string Card1SubtitleText { get; set; }

        public BaseTabViewModel()
        {

        }

        public string RetirementIncomeMonthlyNetValue => RetirementIncomeMonthlyNet.ToNlString();

        /// <summary>
        /// The setter stores value.ToNearest(10), not the raw value. It raises change only for the
        /// formatted RetirementIncomeMonthlyNetValue string that views bind to.
        /// </summary>
        public double RetirementIncomeMonthlyNet
        {
            get => _retirementIncomeMonthlyNet;
            set
            {
                _retirementIncomeMonthlyNet = value.ToNearest(10);
                RaisePropertyChanged(() => RetirementIncomeMonthlyNetValue);
            }
        }

        public bool BannerMeerWetenTapped
        {
            get => _bannerMeerWetenTapped;
            set
            {
                _bannerMeerWetenTapped = value;
                RaisePropertyChanged(() => BannerMeerWetenTapped);
            }
        }

        public bool VragenButtonTapped
        {
            get => _vragenButtonTapped;
            set
            {
                _vragenButtonTapped = value;
                RaisePropertyChanged(() => VragenButtonTapped);
            }
        }

        /// <summary>
        /// The getter builds a new command on each access.
        /// </summary>
        public ICommand ShowVragenViewModelCommand =>
            new MvxCommand(() =>
            {
                VragenButtonTapped = true;
                MvxNavigationService.Navigate<VragenViewModel>();
            });

        /// <summary>
        /// On iOS the contacts screen is reached by a page presentation hint. Elsewhere the
        /// service's more-tab state is set first and the screen is navigated to.
        /// </summary>
        public ICommand NavigateToMeerWetenCommand =>
            new MvxCommand(() =>
            {
                BannerMeerWetenTapped = true;
                if (Device.RuntimePlatform == "iOS")
                {
                    MvxNavigationService.ChangePresentation(
                        new MvvmCross.Presenters.Hints.MvxPagePresentationHint(
                            typeof(ContactsScreenViewModel)));
                }
                else
                {
                    ProcessScrappedDataService.SetMoreTabState();
                    MvxNavigationService.Navigate<ContactsScreenViewModel>();
                }
            });

        #region MeerInformatie

        /// <summary>
        /// Subclasses call this before applying their own reset.
        /// </summary>
        public virtual void ResetValue()
        {
            RetirementIncomeMonthlyNet = ExpectedMonthlyNet;
        }

        /// <summary>
        /// The count uses whole calendar months and ignores days. A retirement date of March 2040
        /// seen in July 2025 gives (2040-2025)*12 + 3 - 7 = 176. Without a retirement date it stays
        /// at its default of 0.
        /// </summary>
        public override Task Initialize()
        {
            var now = DateTime.Now;

            if (ScrappedOdm?.Person?.RetirementDate != null)
                MonthsUntilStatePension = (ScrappedOdm.Person.RetirementDateValue.Year - now.Year) * 12 + ScrappedOdm.Person.RetirementDateValue.Month - now.Month;

            return base.Initialize();
        }

        #endregion

        #region MeerPensioenToException
        public bool CanSubtract
        {
            get => _canSubtract;
            set
            {
                _canSubtract = value;
                RaisePropertyChanged(() => CanSubtract);
            }
        }

        public bool CanAdd
        {
            get => _canAdd;
            set
            {
                _canAdd = value;
                RaisePropertyChanged(() => CanAdd);
            }
        }

        #endregion
    }
}
