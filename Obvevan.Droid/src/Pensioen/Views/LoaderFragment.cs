/*
 * Bottom-sheet progress dialog that the user cannot dismiss. When its view is built, it registers
 * itself with the resolved ObvevanToNativeCallback as the ILoaderUpdates receiver, so stage moves,
 * completion and stop-button changes reported there are forwarded to LoaderViewModel. The cancel
 * button runs the abort command, and a change of the view model's OnAbort is relayed as a
 * StopFetching message. Once all stages complete, the spinner gives way to the finished indicator
 * and the dialog moves on to the data-privacy screen. BottomSheetCallBack pins a sheet in the
 * expanded state whenever a drag starts.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Views;
using Android.Widget;
using Android.Support.V7.Widget;
using Obvevan.Droid.Pensioen.ObvevanIntegration;
using Obvevan.Droid.Pensioen.Views.Base;
using PensioenChecker.Core.ViewModels;
using MvvmCross;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Obvevan.Droid.Pensioen.Common;
using Microsoft.AppCenter.Analytics;
using System.Threading.Tasks;
using Obvevan.Pensioen;
using PensioenChecker.Core.Resources;

namespace Obvevan.Droid.Pensioen.Views
{
    [MvxDialogFragmentPresentation(Cancelable = false)]
    [Register ("obvevan.droid.pensioen.views.LoaderActivity")]
    public partial class LoaderFragment : BaseBottomSheetListDialogFragment<LoaderViewModel>, ILoaderUpdates, IDialogInterfaceOnShowListener
    {
        ProgressBar _progressBar;
        ImageView _prgOverall;
        AppCompatButton _btnCancel;
        AppCompatTextView _lblTitle;
        ObvevanToNativeCallback _obvevanToNativeCallback;

        public override int LayoutId => Resource.Layout.fragment_loader;

        protected override void CustomizeUi(View view, Bundle savedInstanceState) {
            base.CustomizeUi(view, savedInstanceState);
            _progressBar = view.FindViewById<ProgressBar> (Resource.Id.prgLoader);
            _prgOverall = view.FindViewById<ImageView> (Resource.Id.prgOverall);
            _btnCancel = view.FindViewById<AppCompatButton> (Resource.Id.btnCancel);
            _lblTitle = view.FindViewById<AppCompatTextView> (Resource.Id.lblTitle);
            // The cast requires the registered IObvevanToNativeCallback to be exactly
            // ObvevanToNativeCallback; any other implementation throws InvalidCastException here.
            _obvevanToNativeCallback = (ObvevanToNativeCallback)Mvx.IoCProvider.Resolve<Obvevan.Pensioen.IObvevanToNativeCallback>();
            _obvevanToNativeCallback.SetUpdatesCallback(this);
        }

        /// <summary>
        /// Kept false together with the attribute's Cancelable = false, so neither a back press nor
        /// a tap outside closes the sheet.
        /// </summary>
        public override bool Cancelable => false;

        public override Android.App.Dialog OnCreateDialog (Bundle savedInstanceState) {
            var dialog = base.OnCreateDialog (savedInstanceState);
            // The fragment itself, as IDialogInterfaceOnShowListener, is notified when the dialog
            // appears.
            dialog.SetOnShowListener (this);
            return dialog;
        }

        protected override void SetBindings () {
            base.SetBindings();
            ViewModelBindings.Bind(_btnCancel).For(v => v.BindVisible()).To(vm => vm.LoadingComplete).BoolInverse(true);
            ViewModelBindings.Bind(_btnCancel).For(v => v.Text).To(vm => vm.BtnCancelText);
            ViewModelBindings.Bind(_lblTitle).To(vm => vm.TitleText);
            ViewModelBindings.Bind (_btnCancel).To (vm => vm.AbortCommand);
            // The cancel button ends up with several bindings: visibility from LoadingComplete
            // through BoolInverse, its label, AbortCommand, and Enabled from StopButtonEnabled.
            ViewModelBindings.Bind(_btnCancel).For(v => v.Enabled).To(vm => vm.StopButtonEnabled);
        }

        protected override void SubscribeListeners()
        {
            base.SubscribeListeners();
            // A change of OnAbort broadcasts StopFetching through the Xamarin.Forms
            // MessagingCenter with sender "App" and argument "Error"; subscribers to that message
            // do the actual stopping.
            PropertyChangedListeners.Listen(() => ViewModel.OnAbort, () => Xamarin.Forms.MessagingCenter.Send("App", "StopFetching", "Error"));
        }

        /// <summary>
        /// Called through ILoaderUpdates by the native callback. The view model's task is returned
        /// directly, so the caller awaits the real work.
        /// </summary>
        public Task MoveToStage(int stage)
        {
            return ViewModel.MoveToStage(stage);
        }

        public async Task CompleteStages()
        {
            await ViewModel.CompleteStages();

            // Runs only after the view model has finished its stages. The finished indicator
            // replaces the spinner, which turns Invisible and so keeps its layout space. The 300
            // ms delay holds that state on screen before GoToDataPrivacyView is called.
            _prgOverall.Visibility = ViewStates.Visible;
            _progressBar.Visibility = ViewStates.Invisible;
            await Task.Delay(300);
            ViewModel.GoToDataPrivacyView();
        }

        public Task DisableStopFetchingButton()
        {
            return ViewModel.DisableStopFetchingButton();
        }
    }

    /// <summary>
    /// Stops the sheet from being dragged: as soon as it enters StateDragging it is set back to
    /// StateExpanded, so it cannot be pulled down. Slide offsets are ignored.
    /// </summary>
    internal class BottomSheetCallBack : BottomSheetBehavior.BottomSheetCallback
    {
        readonly BottomSheetBehavior _behavior;

        public BottomSheetCallBack(BottomSheetBehavior behavior)
        {
            _behavior = behavior;
        }

        public override void OnSlide(View bottomSheet, float slideOffset)
        {
        }

        public override void OnStateChanged(View bottomSheet, int newState)
        {
            if (newState == BottomSheetBehavior.StateDragging)
            {
                _behavior.State = BottomSheetBehavior.StateExpanded;
            }
        }
    }
}
