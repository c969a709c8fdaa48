/*
 * Shows the checklist bottom sheet: a badge with the open-item count, a progress bar with its
 * percentage label, and a "Compleet" subtitle once the count is zero. CustomizeUi finds the views,
 * SetBindings binds the badge text to BadgeCount, and OnViewCreated draws the starting progress.
 * Row taps go to the view model by row index. Property-change listeners either redraw the progress
 * or log an App Center navigation event for a link the view model reports as clicked.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Microsoft.AppCenter.Analytics;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Obvevan.Droid.Pensioen.Views.Base;
using Obvevan.Droid.Pensioen.Views.Cells;
using PensioenChecker.Core.ViewModels;
using Xamarin.Essentials;

namespace Obvevan.Droid.Pensioen.Views.Dialogs
{
    // https://developer.android.com/reference/android/support/design/widget/BottomSheetDialogFragment
    [MvxDialogFragmentPresentation(Cancelable = true)]
    [Android.Runtime.Register("obvevan.droid.pensioen.views.dialogs.CheckListDialog")]
    public class CheckListDialog : BaseBottomSheetListDialogFragment<ChecklistViewModel>, ICellClickListener
    {
        public override int LayoutId => Resource.Layout.dialog_checklist;

        protected BaseRecyclerViewAdapter<ChecklistViewModel> _recyclerAdapter;
        /// <summary>
        /// These are set in CustomizeUi and are null before it runs, so the bindings and listeners
        /// that use them depend on it running first.
        /// </summary>
        private ProgressBar _progressBar;
        private RecyclerView _recyclerView;
        private TextView _badge;
        private TextView _lblProgressValue;
        private TextView _lblSubTitle;


        protected override void SetBindings()
        {
            base.SetBindings();

            // _badge must already be found by CustomizeUi here; the binding then keeps the badge
            // text in step with BadgeCount.
            ViewModelBindings
                .Bind(_badge)
                .For(v => v.Text)
                .To(vm => vm.BadgeCount);
        }

        protected override void CustomizeUi(View view, Bundle savedInstanceState)
        {
            base.CustomizeUi(view, savedInstanceState);
            _progressBar = view.FindViewById<ProgressBar>(Resource.Id.progress_bar);
            _recyclerView = view.FindViewById<RecyclerView>(Resource.Id.recyclerview);

            _badge = view.FindViewById<TextView>(Resource.Id.badge);
            _lblProgressValue = view.FindViewById<TextView>(Resource.Id.lblProgressValue);
            _lblSubTitle = view.FindViewById<TextView>(Resource.Id.lblSubTitle);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            // With nothing left to check, the badge is hidden rather than showing 0 and the
            // subtitle is replaced; a count above zero keeps the layout's own subtitle.
            if (ViewModel.BadgeCount == 0)
            {
                _badge.Visibility = ViewStates.Invisible;
                _lblSubTitle.Text = "Compleet";
            }
            // ProgressValue is scaled by 100 and truncated, so 0.456 becomes 45; the second
            // argument animates the bar to that value.
            _progressBar.SetProgress((int)(ViewModel.ProgressValue * 100), true);
            _lblProgressValue.Text = ViewModel.ProgressPercentage;
        }

        protected override void OnItemClicked(int section, int row)
        {
            // Only the row index reaches the view model; the section argument is dropped.
            ViewModel.OnChecklistItemSelectedAsync(row);
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            // The view model is closed once the fragment is destroyed, after the base teardown.
            ViewModel.Close();
        }

        protected override void SubscribeListeners()
        {
            base.SubscribeListeners();

            // Each Listen runs its action when the view model raises PropertyChanged for that
            // property, without reading the value. For ItemClicked, the badge, bar and label are
            // redrawn from the new counts.
            PropertyChangedListeners.Listen(() => ViewModel.ItemClicked, () => UpdateProgress());
            PropertyChangedListeners.Listen(() => ViewModel.BlijfOpDeHoogteClicked, () =>
            {
                Analytics.TrackEvent("NavigationFromChecklist", new Dictionary<string, string> {{"NAVIGATE", "Vind je de app nuttig?"}});
            });
            PropertyChangedListeners.Listen(() => ViewModel.DenkMetOnsMeeLinkClicked, () => OpenDenkMetOnsMeeLink());
            PropertyChangedListeners.Listen(() => ViewModel.ShareLinkClicked, () => this.ShareApp());
            PropertyChangedListeners.Listen(() => ViewModel.EerderStoppenClicked, () =>
            {
                Analytics.TrackEvent("NavigationFromChecklist", new Dictionary<string, string> {{"NAVIGATE", "Eerder stoppen met werken?"}});
            });
            PropertyChangedListeners.Listen(() => ViewModel.PensioenBekijkenClicked, () =>
            {
                Analytics.TrackEvent("NavigationFromChecklist", new Dictionary<string, string> {{"NAVIGATE", "Pensioen bekijken"}});
            });
        }

        private void UpdateProgress()
        {
            // The text is also set directly here, beside the binding, so the badge matches the
            // count before the zero check below.
            _badge.Text = ViewModel.BadgeCount.ToString();
            _progressBar.SetProgress((int) (ViewModel.ProgressValue * 100), true);
            _lblProgressValue.Text = ViewModel.ProgressPercentage;
            // This repeats the zero check from OnViewCreated, so a tap that finishes the last item
            // hides the badge.
            if (ViewModel.BadgeCount == 0)
            {
                _badge.Visibility = ViewStates.Invisible;
                _lblSubTitle.Text = "Compleet";
            }
        }

        private void OpenDenkMetOnsMeeLink()
        {
            Analytics.TrackEvent("NavigationFromChecklist", new Dictionary<string, string> {{"NAVIGATE", "Denk met ons mee"}});
            // Uri.Parse does not check the link; a link that no app opens is not started.
            var uri = Android.Net.Uri.Parse(ViewModel.DenkMetOnsMeeLink);
            // ResolveActivity returns null when no installed app handles ActionView for this link,
            // and then the tap only logs the event.
            var intent = new Intent(Intent.ActionView, uri);
            if (intent.ResolveActivity(Activity.PackageManager) != null)
            {
                StartActivity(intent);
            }
        }

        private async void ShareApp()
        {
            Analytics.TrackEvent("NavigationFromChecklist", new Dictionary<string, string> {{"NAVIGATE", "Deel met een vriend(-in)"}});
            // Xamarin.Essentials opens the system share sheet; ViewModel.ShareLink is appended
            // straight after the last word of the message.
            await Share.RequestAsync(new ShareTextRequest
            {
                Title = "Deel dit app met een vriend(-in)",
                Text = "Ik heb een super handige app gevonden waarmee je binnen 5 minuten weet hoeveel pensioen je later krijgt: de Pensioenchecker. Download via " + ViewModel.ShareLink
            });
        }
    }
}
