/*
 * Shows a bottom-sheet dialog that cannot be cancelled, driven by NotificationsDialogViewModel.
 * OnCreateView inflates the layout and stores its widgets in fields. OnViewCreated then binds
 * those widgets to the view model. OnDetach releases the property-change listener that
 * OnViewCreated created. The binding step uses the fields filled during inflation, so it relies on
 * the fragment lifecycle calling OnCreateView first.
 */
using System;

using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Droid.Support.Design;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.ViewModels;

using PensioenChecker.Core.ViewModels;

namespace Obvevan.Droid.Pensioen.Views.Dialogs
{
    /// <summary>
    /// Cancelable = false stops back presses and outside taps from dismissing the dialog, which
    /// leaves the bound buttons as the way to close it.
    /// </summary>
    [MvxDialogFragmentPresentation(Cancelable = false)]
    [Register("obvevan.droid.pensioen.views.dialogs.NotificationPermissionDialog")]
    public class NotificationPermissionDialog : MvxBottomSheetDialogFragment<NotificationsDialogViewModel>
    {
        private AppCompatButton _btnAgree;
        private AppCompatButton _btnNoThanks;
        private AppCompatImageButton _btnClose;

        private AppCompatTextView _title;
        private AppCompatTextView _subtitle;

        protected MvxPropertyChangedListener PropertyChangedListeners { get; private set; }
        public MvxFluentBindingDescriptionSet<NotificationPermissionDialog, NotificationsDialogViewModel> ViewModelBindings { get; private set; }

        public NotificationPermissionDialog() { }
        /// <summary>
        /// The Xamarin runtime calls this constructor when it wraps an existing Java instance of
        /// this registered class.
        /// </summary>
        public NotificationPermissionDialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference,
            transfer) { }
        public sealed override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            // The view returned by base.OnCreateView is discarded. BindingInflate builds the view
            // with MvvmCross binding support and without a parent container.
            var view = this.BindingInflate(Resource.Layout.notification_permission_dialog, null);

            _btnClose = view.FindViewById<AppCompatImageButton>(Resource.Id.btn_close);
            _btnAgree = view.FindViewById<AppCompatButton>(Resource.Id.btn_agree);
            _btnNoThanks = view.FindViewById<AppCompatButton>(Resource.Id.btn_no_thanks);

            _title = view.FindViewById<AppCompatTextView>(Resource.Id.iop_title);
            _subtitle = view.FindViewById<AppCompatTextView>(Resource.Id.iop_subtitle);

            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // The listener is created here so that OnDetach has one to dispose, but this class
            // registers no property on it.
            PropertyChangedListeners = new MvxPropertyChangedListener((global::System.ComponentModel.INotifyPropertyChanged)ViewModel);
            ViewModelBindings = this.CreateBindingSet<NotificationPermissionDialog, NotificationsDialogViewModel>();

            ViewModelBindings.Bind(_subtitle).To(vm => vm.Text);
            ViewModelBindings.Bind(_btnClose).For("Click").To(vm => vm.CloseCommand);
            ViewModelBindings.Bind(_btnAgree).To(vm => vm.CloseCommand);
            ViewModelBindings.Bind(_btnNoThanks).To(vm => vm.CloseCommand);
            
            ViewModelBindings.Apply();
        }

        public override void OnDetach()
        {
            base.OnDetach();
            // Disposing stops the listener from observing the view model, and the next
            // OnViewCreated creates a new one.
            PropertyChangedListeners.Dispose();
            PropertyChangedListeners = null;
        }
    }
}
