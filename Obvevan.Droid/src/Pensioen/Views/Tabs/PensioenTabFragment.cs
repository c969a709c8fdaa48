/*
 * Pension tab of the main screen: it finds its card buttons, greeting label and badge, and binds
 * them and the inherited card views to the PensioenTabViewModel's values and commands. The badge
 * count comes from the shared processed-data service, not from the view model. The fragment
 * registers a callback on that service and redraws the badge whenever the service invokes it, and
 * once more at setup.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

using MvvmCross.Platforms.Android.Presenters.Attributes;

using PensioenChecker.Core.Service;
using PensioenChecker.Core.ViewModels;
using PensioenChecker.Core.ViewModels.Tabs;

using Mvx = MvvmCross.Mvx;

namespace Obvevan.Droid.Pensioen.Views.Tabs
{
    [MvxFragmentPresentation(typeof(MainViewModel), Resource.Id.content_frame, popBackStackImmediateFlag: MvxPopBackStack.Inclusive)]
    [Register("obvevan.droid.pensioen.views.tabs.PensioenTabFragment")]
    public class PensioenTabFragment : BaseTabFragment<PensioenTabViewModel>
    {
        private AppCompatImageButton _imgBtnCard1QuestionMark;
        private AppCompatButton _btnCard1MeerInfo;
        private AppCompatTextView _lblGreeting;
        private Button _btnLogout;
        private Button _btnChecklist;

        private AppCompatTextView _badge;

        private ProcessScrappedDataService _processScrappedDataService;

        public override int LayoutId { get { return Resource.Layout.fragment_pensioentab; } }

        protected override void CustomizeUi(View view, Bundle savedInstanceState)
        {
            base.CustomizeUi(view, savedInstanceState);

            _imgBtnCard1QuestionMark = view.FindViewById<AppCompatImageButton>(Resource.Id.imgBtnCard1QuestionMark);
            _btnCard1MeerInfo = view.FindViewById<AppCompatButton>(Resource.Id.btnCard1MeerInfo);
            _lblGreeting = view.FindViewById<AppCompatTextView>(Resource.Id.lblGreeting);
            _badge = view.FindViewById<AppCompatTextView>(Resource.Id.badge);

            _btnLogout = view.FindViewById<Button>(Resource.Id.btnLogout);
            _btnChecklist = view.FindViewById<Button>(Resource.Id.btnChecklist);

            // Resolved from the MvvmCross container and cast to the concrete type. The registered
            // implementation must be a ProcessScrappedDataService, or the cast throws.
            _processScrappedDataService = (ProcessScrappedDataService)Mvx.IoCProvider.Resolve<IProcessScrappedDataService>();

            // Each time the view is set up, a new callback is handed to the service, so badge
            // changes reach this fragment's current badge view.
            _processScrappedDataService.SetBadgeUpdatedCallback(() => { // observer
                badgeState();
            });

            // Draws the current count at once, so the badge does not wait for the first callback.
            badgeState();
        }

        /// <summary>
        /// Writes the count as text and hides the badge when it is 0. For example, a count of 3
        /// shows "3", while a count of 0 sets it Invisible, which keeps its layout space.
        /// </summary>
        private void badgeState()
        {
            _badge.Text = _processScrappedDataService.BadgeCount.ToString();

            if (_processScrappedDataService.BadgeCount == 0)
            {
                _badge.Visibility = ViewStates.Invisible;
            }
        }

        protected override void SetBindings()
        {
            base.SetBindings();

            ViewModelBindings.Bind<Button>(_btnLogout)
                    .To(vm => vm.LogoutPopupCommand);

            ViewModelBindings.Bind<Button>(_btnChecklist)
                    .To(vm => vm.NavigateToCheckListCommand);

            ViewModelBindings.Bind(_lblGreeting)
                    .To(vm => vm.GreetingMessage);

            ViewModelBindings.Bind(_btnCard1MeerInfo)
                    .For(v => v.Text)
                    .To(vm => vm.MeerInfoText);

            ViewModelBindings.Bind(LblCard1Value)
                    .To(vm => vm.ExpectedMonthlyNetValue);

            ViewModelBindings.Bind(_btnCard1MeerInfo)
                    .To(vm => vm.ShowSummaryPensioenMeerInfoCommand);

            ViewModelBindings.Bind(BtnCard2MeerInfo)
                    .To(vm => vm.ShowPensioenleeftijdMeerInfoCommand);

            // The image button is bound through its Click event named explicitly, not through a
            // default target.
            ViewModelBindings.Bind(_imgBtnCard1QuestionMark)
                    .For("Click")
                    .To(vm => vm.ShowBadGoodEconomyInfoCommand);

            ViewModelBindings.Bind(LblCard2Value)
                    .To(vm => vm.PensionAgeValue);
        }
    }
}
