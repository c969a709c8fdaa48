/*
 * Shows a non-cancelable bottom-sheet dialog with a notification's title and text from the view
 * model, a close image button and an agree button. OnCreateView inflates the layout and caches the
 * four views. OnViewCreated then binds the labels to the message properties and both buttons to
 * the close command. OnDetach disposes the property-changed listener that OnViewCreated creates.
 */
using System;

using Android.App;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

using MvvmCross.Droid.Support.Design;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Obvevan.Droid.Pensioen.Views.Dialogs;

using MvvmCross.Platforms.Android.Presenters.Attributes;
using static Android.Content.Res.Resources;
using Android.Text;
using Android.Util;
using Android.Content;

namespace Obvevan.Droid.Pensioen.Views.Dialogs
{
    // Configured as 'no native back button' via this attribute. To allow dismiss when tapping on a non-modal
    // dialog, use [MvxDialogFragmentPresentation(Cancelable = true)]
    [MvxDialogFragmentPresentation(Cancelable = false)]
    public class NotificationPopupDialog : MvxBottomSheetDialogFragment<PensioenChecker.Core.ViewModels.NotificationViewModel>
    {
        private AppCompatButton _btnAgree;
        private AppCompatImageButton _btnClose;

        private AppCompatTextView _title;
        private AppCompatTextView _subtitle;

        protected MvvmCross.ViewModels.MvxPropertyChangedListener PropertyChangedListeners { get; private set; }
        public MvvmCross.Binding.BindingContext.MvxFluentBindingDescriptionSet<NotificationPopupDialog, PensioenChecker.Core.ViewModels.NotificationViewModel> ViewModelBindings { get; private set; }

        public NotificationPopupDialog() : base()
        {

        }

        public NotificationPopupDialog(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        { }

        #region Lifecycle

        public sealed override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            // Inflated with the binding-aware inflater and a null root, so the layout's binding
            // attributes apply but no layout parameters are taken from the container.
            var view = this.BindingInflate(Resource.Layout.fragment_dialog_notification_popup, null);

            _btnClose = view.FindViewById<AppCompatImageButton>(Resource.Id.btnClose);
            _btnAgree = view.FindViewById<AppCompatButton>(Resource.Id.btnAgree);

            _title = view.FindViewById<AppCompatTextView>(Resource.Id.lblTitle);
            _subtitle = view.FindViewById<AppCompatTextView>(Resource.Id.lblSubtitle);

            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            PropertyChangedListeners = new MvvmCross.ViewModels.MvxPropertyChangedListener(ViewModel);
            ViewModelBindings = this.CreateBindingSet<NotificationPopupDialog, PensioenChecker.Core.ViewModels.NotificationViewModel>();
            {
                // The labels use the default binding target of their view type to show the message
                // title and text.
                ViewModelBindings.Bind(_title).To(vm => vm.MessageTitle);
                ViewModelBindings.Bind(_subtitle).To(vm => vm.MessageText);
                // Both buttons run CloseCommand, so agreeing and closing behave the same. Only the
                // image button names its Click event explicitly.
                ViewModelBindings.Bind(_btnClose).For("Click").To(vm => vm.CloseCommand);
                ViewModelBindings.Bind(_btnAgree).To(vm => vm.CloseCommand);
            }
            // Nothing is bound until Apply runs.
            ViewModelBindings.Apply();
        }

        public override void OnDetach()
        {
            base.OnDetach();
            // Disposes the listener created in OnViewCreated so it stops tracking the view model
            // after detach.
            PropertyChangedListeners.Dispose();
            PropertyChangedListeners = null;
        }

        #endregion
    }
}
