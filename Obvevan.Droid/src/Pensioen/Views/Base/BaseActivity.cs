/*
 * Provides the shared lifecycle for the app's MvvmCross activities. OnCreate is sealed and always
 * runs the same steps: it inflates the subclass layout, calls the CustomizeUi hook, creates a
 * property-changed listener on the view model, builds and applies a binding set around the
 * SetBindings hook, and then calls SubscribeListeners. Resume and pause ask the resolved
 * IProcessScrappedDataService to check or start a background timeout. The listener created in
 * OnCreate is disposed in OnDestroy, so subclasses can use PropertyChangedListeners only between
 * those two calls.
 */
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using MvvmCross;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Droid.Support.V7.AppCompat;
using MvvmCross.ViewModels;
using PensioenChecker.Core.Service;
using PensioenChecker.Core.ViewModels.Base;

namespace Obvevan.Droid.Pensioen.Views.Base
{
    public abstract class BaseActivity<TViewModel> : MvxAppCompatActivity<TViewModel>
        where TViewModel : class, IViewModel
    {
        /// <summary>
        /// Not assigned here; a subclass must set it before calling SetupToolbar, which passes it
        /// to SetSupportActionBar.
        /// </summary>
        protected Toolbar Toolbar;

        protected MvxFluentBindingDescriptionSet<BaseActivity<TViewModel>, TViewModel> ViewModelBindings { get; private set; }

        protected override void OnResume()
        {
            base.OnResume();
            Mvx.IoCProvider.Resolve<IProcessScrappedDataService>().CheckBackgroundTimeout();
        }

        protected override void OnPause()
        {
            base.OnPause();
            Mvx.IoCProvider.Resolve<IProcessScrappedDataService>().StartBackgroundTimeout();
        }

        protected MvxPropertyChangedListener PropertyChangedListeners { get; private set; }

        public abstract int LayoutId { get; }

        /// <summary>
        /// Sealed so every subclass gets the same order. The layout must be set before CustomizeUi
        /// looks up views, and the listener must exist before SubscribeListeners uses it.
        /// </summary>
        protected sealed override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(LayoutId);

            CustomizeUi(bundle);

            PropertyChangedListeners = new MvxPropertyChangedListener(ViewModel);

            SetBindingsInternal();

            SubscribeListeners();
        }

        protected virtual void CustomizeUi(Bundle bundle)
        {

        }

        protected void SetupToolbar(bool showBackButton = true)
        {
            SetSupportActionBar(Toolbar);
            SupportActionBar?.SetDisplayHomeAsUpEnabled(showBackButton);
            SupportActionBar?.SetDisplayShowHomeEnabled(showBackButton);
        }

        /// <summary>
        /// Closes the activity rather than navigating to a parent, and returns true to report that
        /// the up action was handled.
        /// </summary>
        public override bool OnSupportNavigateUp()
        {
            Finish();
            return true;
        }

        public override void OnBackPressed()
        {
            // ignore on purpose
        }

        /// <summary>
        /// Creates the binding set before the SetBindings hook runs and applies it afterwards, so
        /// overrides only add descriptions to ViewModelBindings.
        /// </summary>
        private void SetBindingsInternal()
        {
            ViewModelBindings = this.CreateBindingSet<BaseActivity<TViewModel>, TViewModel>();

            SetBindings();

            ViewModelBindings.Apply();
        }

        protected virtual void SetBindings()
        {

        }

        /// <summary>
        /// Overrides that keep timeout handling should call base, because this registration clears
        /// the shared ErrorType whenever TimeoutExceed changes.
        /// </summary>
        protected virtual void SubscribeListeners()
        {
            PropertyChangedListeners.Listen(() => ViewModel.TimeoutExceed, ResetDataModels);
        }

        protected void ResetDataModels()
        {
            Model.DataModels.Instance.ErrorType = null;
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            // Disposed after base.OnDestroy so listener callbacks do not outlive the activity,
            // then cleared.
            PropertyChangedListeners.Dispose();
            PropertyChangedListeners = null;
        }
    }
}
