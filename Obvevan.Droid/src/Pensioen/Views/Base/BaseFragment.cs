/*
 * Gives MvvmCross fragments one fixed setup order. OnCreateView inflates the layout named by
 * LayoutId with binding support and hands the view to CustomizeUi. OnViewCreated then creates a
 * property-changed listener on the view model, applies the binding set and calls
 * SubscribeListeners. The listener is disposed and cleared in OnDetach. By default, a
 * TimeoutExceed change clears the error type on the shared DataModels instance.
 */
using Android.OS;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Droid.Support.V4;
using MvvmCross.ViewModels;
using Obvevan.Droid.Pensioen.Views.Cells;
using PensioenChecker.Core.ViewModels.Base;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Obvevan.Model;

namespace Obvevan.Droid.Pensioen.Views.Base
{
    public abstract class BaseFragment<TViewModel> : MvxFragment<TViewModel>
        where TViewModel : class, IViewModel
    {
        public abstract int LayoutId { get; }
        
        protected MvxFluentBindingDescriptionSet<BaseFragment<TViewModel>, TViewModel> ViewModelBindings { get; private set; }
        protected MvxPropertyChangedListener PropertyChangedListeners { get; private set; }
        /// <summary>
        /// Sealed, so subclasses adjust the inflated view through CustomizeUi instead of replacing
        /// inflation.
        /// </summary>
        public override sealed View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            var view = this.BindingInflate(LayoutId, null);
            
            CustomizeUi(view, savedInstanceState);
            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // The cast throws if the view model does not implement INotifyPropertyChanged. The
            // listener must exist before SubscribeListeners runs.
            PropertyChangedListeners = new MvxPropertyChangedListener((System.ComponentModel.INotifyPropertyChanged) ViewModel);
            
            SetBindingsInternal();
            SubscribeListeners();
        }

        protected virtual void CustomizeUi(View view, Bundle savedInstanceState){}

        private void SetBindingsInternal()
        {
            ViewModelBindings = this.CreateBindingSet<BaseFragment<TViewModel>, TViewModel>();
            SetBindings();
            ViewModelBindings.Apply();
        }
        protected virtual void SetBindings(){}
        
        /// <summary>
        /// Overrides should call the base method to keep the TimeoutExceed reset.
        /// </summary>
        protected virtual void SubscribeListeners()
        {
            PropertyChangedListeners.Listen(() => ViewModel.TimeoutExceed, ResetDataModels);
        }

        /// <summary>
        /// The error type lives on a process-wide singleton, so clearing it affects every screen
        /// that reads it.
        /// </summary>
        protected void ResetDataModels()
        {
            DataModels.Instance.ErrorType = null;
        }

        public override void OnDetach()
        {
            base.OnDetach();
            PropertyChangedListeners.Dispose();
            PropertyChangedListeners = null;
        }
    }
}
