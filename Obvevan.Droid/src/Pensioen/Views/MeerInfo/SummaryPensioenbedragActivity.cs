/*
 * List screen for the pension amount summary. It uses a custom toolbar title bound to the view
 * model and turns question-mark taps on cells into the view model's more-info command.
 */
using Android.App;
using Android.Support.V7.Widget;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Obvevan.Droid.Pensioen.Views.Base;
using Obvevan.Droid.Pensioen.Views.Cells;
using PensioenChecker.Core.Resources;
using PensioenChecker.Core.ViewModels.MeerInfo;

namespace Obvevan.Droid.Pensioen.Views.MeerInfo
{
    [Activity]
    public class SummaryPensioenbedragActivity : BaseListActivity<SummaryPensioenbedragViewModel>, IPensioenbedragInfoCellClickListener, IPensioenbedragFooterListener
    {        
        private AppCompatTextView _lblToolbarTitle;
        
        public override int LayoutId => Resource.Layout.Activity_SummaryPensioenInfo;

        protected override void CustomizeUi(Android.OS.Bundle savedInstanceState)
        {
            base.CustomizeUi(savedInstanceState);

            Toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            _lblToolbarTitle = FindViewById<AppCompatTextView>(Resource.Id.lblToolbarTitle);

            SetupToolbar(true);
            // The built-in action bar title is hidden because _lblToolbarTitle shows TitleText
            // instead.
            SupportActionBar.SetDisplayShowTitleEnabled(false);
        }
        
        protected override void SetBindings()
        {
            base.SetBindings();
            // Needs CustomizeUi to have found the label first; otherwise the binding target is
            // null.
            ViewModelBindings.Bind(_lblToolbarTitle).To(vm => vm.TitleText);
        }

        public void OnCellQuestionMarkClicked(int adapterPosition)
        {
            // The adapter position is mapped through RowForPosition first, so the command receives
            // the adapter's row index rather than the raw RecyclerView position.
            int actualPositionLegacy = RecyclerAdapter.RowForPosition(adapterPosition);
            ViewModel.ShowUwAowMeerInfoCommand.Execute(actualPositionLegacy);
        }

        public void OnMeerInfoBtnClicked()
        {
            
        }
    }
}
