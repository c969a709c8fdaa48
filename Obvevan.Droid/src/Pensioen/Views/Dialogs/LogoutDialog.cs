/*
 * Shows a cancelable bottom-sheet dialog whose logout and cancel buttons run the view model's
 * LogoutCommand and LogoutCancelCommand. OnCreateView inflates the layout and finds both buttons.
 * OnViewCreated then builds the property listener and the binding set, applies the bindings and
 * subscribes listeners. OnDetach disposes the listener.
 */
using System;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.ViewModels;
using Obvevan.Model;
using PensioenChecker.Core.ViewModels;

namespace Obvevan.Droid.Pensioen.Views.Dialogs
{
    [MvxDialogFragmentPresentation(Cancelable = true)]
    [Android.Runtime.Register("obvevan.droid.pensioen.views.dialogs.LogoutDialog")]
    public partial class LogoutDialog : MvvmCross.Droid.Support.Design.MvxBottomSheetDialogFragment<LogoutViewModel>
    {
        private Button _btnLogoutDialog;
        private Button _btnCancelDialog;

        protected MvxPropertyChangedListener PropertyChangedListeners { get; private set; }
        public MvxFluentBindingDescriptionSet<LogoutDialog, LogoutViewModel> ViewModelBindings { get; private set; }

        public LogoutDialog() : base() { }

        /// <summary>
        /// The Xamarin.Android runtime uses this constructor to wrap an existing Java object; the
        /// handle and ownership go to the base unchanged.
        /// </summary>
        public LogoutDialog(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        private void ClearData()
        {
            // Empties the shared DataModels instance, which affects every other user of that
            // singleton.
            DataModels.Instance.Clear();
        }

        public sealed override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            // The MvvmCross binding inflater builds the view without a parent, and the view from
            // the base call above is discarded.
            var view = this.BindingInflate(Resource.Layout.dialog_logout, null);

            _btnCancelDialog = view.FindViewById<Button>(Resource.Id.btnCancelDialog);
            _btnLogoutDialog = view.FindViewById<Button>(Resource.Id.btnLogoutDialog);

            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // This is created only after base.OnViewCreated, so ViewModel is set; it lives until
            // OnDetach disposes it.
            PropertyChangedListeners = new MvxPropertyChangedListener(ViewModel);
            ViewModelBindings = this.CreateBindingSet<LogoutDialog, LogoutViewModel>();

            ViewModelBindings
                .Bind(_btnLogoutDialog)
                .To(vm => vm.LogoutCommand);

            ViewModelBindings
                .Bind(_btnCancelDialog)
                .To(vm => vm.LogoutCancelCommand);

            // The Bind calls above only describe bindings; none of them takes effect until Apply.
            ViewModelBindings.Apply();

            SubscribeListeners();
        }

        public override void OnDetach()
        {
            base.OnDetach();
            PropertyChangedListeners.Dispose();
            PropertyChangedListeners = null;
        }
    }
}
