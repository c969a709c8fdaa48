/*
 * Base for view models. At construction it resolves navigation, preferences and the scraped-data
 * service from the MvvmCross container, and it reads the shared scraped figures through that
 * service. It turns the service's timeout event into a property change that views can watch. The
 * constructor subscribes to that event, and ViewDestroy removes the subscription.
 */
using System;
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using PensioenChecker.Core.Common;
using PensioenChecker.Core.Models;
using PensioenChecker.Core.Service;

namespace PensioenChecker.Core.ViewModels.Base
{
    /// <summary>
    /// Base of every view model: the resolved services, the scraped figures they share and the
    /// session timeout signal for the view.
    /// </summary>
    public abstract class BaseViewModel : MvxViewModel, IViewModel
    {
        protected IMvxNavigationService MvxNavigationService { get; }
        protected IAppUserPreferences AppUserPreferences { get; }
        protected ProcessScrappedDataService ProcessScrappedDataService { get; }

        // Net AOW per month, as stated in the FAQ texts.
        protected double StatePensionSingle => 1200;
        protected double StatePensionPartner => 800;

        public BaseViewModel()
        {
            MvxNavigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
            AppUserPreferences = Mvx.IoCProvider.Resolve<IAppUserPreferences>();
            // Because of this cast, the registered implementation must be
            // ProcessScrappedDataService or a subclass of it; any other implementation throws
            // InvalidCastException here.
            ProcessScrappedDataService = (ProcessScrappedDataService)Mvx.IoCProvider.Resolve<IProcessScrappedDataService>();
            ProcessScrappedDataService.OnTimeoutExceeded += OnTimeoutExceeded;
        }

        protected ScrappedInventory ScrappedOdm => ProcessScrappedDataService.ScrappedOdm;
        protected UpoScrappedPerson ScrappedUpo => ProcessScrappedDataService.ScrappedUpo;
        protected int PensionAge => ProcessScrappedDataService.PensionAge;

        protected double ExpectedMonthlyNet => ScrappedUpo.ExpectedValue;
        protected double PessimisticMonthlyNet => ScrappedUpo.PessimisticValue;
        protected double OptimisticMonthlyNet => ScrappedUpo.OptimisticValue;

        /// <summary>
        /// Rounds the expected value with ToNearest(10) before it is formatted with ToNlString.
        /// </summary>
        public string ExpectedMonthlyNetValue => ExpectedMonthlyNet.ToNearest(10).ToNlString();
        public string PensionAgeValue => $"{PensionAge} jaar";

        /// <summary>
        /// Always null; raised when the session has timed out.
        /// </summary>
        public object TimeoutExceed => null;

        private void OnTimeoutExceeded(object sender, EventArgs e)
        {
            // The value always stays null; observers react to the change notification itself, not
            // to a new value.
            RaisePropertyChanged(() => TimeoutExceed);
        }

        public virtual CellViewType GetHeaderViewType(int section) => CellViewType.None;
        public virtual CellViewType GetFooterViewType(int section) => CellViewType.None;

        public override void ViewDestroy(bool viewFinishing = true)
        {
            // Without this, the service's event keeps this view model alive and goes on raising
            // its handler after the view is gone.
            ProcessScrappedDataService.OnTimeoutExceeded -= OnTimeoutExceeded;
            base.ViewDestroy(viewFinishing);
        }
    }
}
