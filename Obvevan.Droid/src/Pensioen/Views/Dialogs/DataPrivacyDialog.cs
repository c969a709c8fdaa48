/*
 * Shows a bottom-sheet dialog for the data privacy view model with three buttons that pass taps on
 * to view-model commands. OnCreateView inflates the layout and caches the buttons. OnViewCreated
 * runs after it and binds those cached buttons to the commands. OnDetach disposes the
 * property-changed listener that OnViewCreated creates.
 */
using System;

using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

using MvvmCross.Droid.Support.Design;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Obvevan.Droid.Pensioen.Views.Dialogs;

using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Obvevan.Droid.Pensioen.Views.Dialogs
{
    /// <summary>
    /// Cancelable = false stops the back button and taps outside the sheet from dismissing it.
    /// </summary>
    [MvxDialogFragmentPresentation(Cancelable = false)]
    public class DataPrivacyDialog : MvxBottomSheetDialogFragment<PensioenChecker.Core.ViewModels.DataPrivacyViewModel>
    {
        private Android.Widget.Button _btnAgree;
        private Button _btnMoreInfo;
        private ImageButton _btnClose;

        protected MvvmCross.ViewModels.MvxPropertyChangedListener PropertyChangedListeners { get; private set; }
        public MvvmCross.Binding.BindingContext.MvxFluentBindingDescriptionSet<DataPrivacyDialog, PensioenChecker.Core.ViewModels.DataPrivacyViewModel> ViewModelBindings { get; private set; }

        public DataPrivacyDialog() : base()
        {

        }

        public DataPrivacyDialog(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        { }

        #region Lifecycle

        public sealed override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            // The binding-aware inflater lets the layout's own binding attributes take effect. The
            // null root means no layout parameters are taken from the container.
            var view = this.BindingInflate(Resource.Layout.fragment_dialog_data_privacy, null);

            _btnMoreInfo = view.FindViewById<Button>(Resource.Id.btnMoreInfo);
            _btnClose = view.FindViewById<ImageButton>(Resource.Id.btnClose);
            _btnAgree = view.FindViewById<Button>(Resource.Id.btnAgree);

            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            PropertyChangedListeners = new MvvmCross.ViewModels.MvxPropertyChangedListener(ViewModel);
            ViewModelBindings = this.CreateBindingSet<DataPrivacyDialog, PensioenChecker.Core.ViewModels.DataPrivacyViewModel>();
            {
                // The two Buttons use the default binding target for their view type, while the
                // ImageButton names its Click event explicitly.
                ViewModelBindings.Bind(_btnMoreInfo).To(vm => vm.MeerInfoCommand);
                ViewModelBindings.Bind(_btnAgree).To(vm => vm.AgreeAndProceedCommand);
                ViewModelBindings.Bind(_btnClose).For("Click").To(vm => vm.CloseCommand);
            }
            // None of the bindings declared above take effect until Apply is called.
            ViewModelBindings.Apply();
        }

        public override void OnDetach()
        {
            base.OnDetach();
            PropertyChangedListeners.Dispose();
            PropertyChangedListeners = null;
        }

        #endregion
    }
}
