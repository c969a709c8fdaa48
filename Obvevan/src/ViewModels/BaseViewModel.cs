/*
 * Abstract Prism base for the app's view models, supplying change-notifying state that pages bind
 * to: a loading flag, a pop-up flag, the current error, and visibility and navigation switches.
 * Each setter goes through BindableBase.SetProperty, which stores the value and raises
 * PropertyChanged only when the new value differs. The navigation list is not stored here; it is
 * read on every access from the shared DataModels singleton, so every derived view model sees the
 * same collection. The navigation callbacks have empty bodies.
 */
using Obvevan.Common;
using Obvevan.Model;
using Obvevan.Model.NavigationControlModel;
using System.Collections.ObjectModel;
using Obvevan.Themes;
using Prism.Mvvm;
using Prism.Navigation;

namespace Obvevan.ViewModels
{
    public abstract class BaseViewModel : BindableBase, INavigationAware,INavigatedAware,INavigatingAware
    {
        private bool isLoading;
        private bool isPopUp;
        public ObservableCollection<NavigationModel> NavigationListData
        {
            get { return DataModels.Instance.NavigationProgress.NavigationList; }
        }

        public bool IsLoading
        {
            get
            {
                return this.isLoading;
            }
            set
            {
                SetProperty(ref isLoading , value);
            }
        }

        public bool DisplayPopUp
        {
            get
            {
                return isPopUp;
            }
            set
            {
                SetProperty(ref isPopUp, value);
            }
        }

        /// <summary>
        /// Backed by the public error field declared below, so code that writes that field directly
        /// changes what this property returns without raising PropertyChanged.
        /// </summary>
        public Error Error
        {
            get { return error; }
            set { SetProperty(ref error , value); }
        }

        private bool isOverslaan;
        public bool OverslaanVisible
        {
            get { return this.isOverslaan; }
            set { SetProperty(ref this.isOverslaan , value);}
        }

        int navigationMargin = -27;
        public int NavigationMargin
        {
            get { return navigationMargin; }
            set { SetProperty(ref navigationMargin, value); }
        }
        /// <summary>
        /// Both flags start true, so navigation and traversal are permitted until a derived class
        /// clears them.
        /// </summary>
        private bool _canNavigate = true;
        public bool CanNavigate { get { return _canNavigate; } set { SetProperty(ref _canNavigate, value); } }
        private bool _canTraverse = true;
        public bool CanTraverse { get { return _canTraverse; } set { SetProperty(ref _canTraverse, value); } }

        private bool backOptionVisible = false;
        public bool BackOptionVisible
        {
            get { return this.backOptionVisible; }
            set { SetProperty(ref this.backOptionVisible , value); }
        }
        public Error error = new Error();

        protected BaseViewModel()
        {

        }

        /// <summary>
        /// True exactly when IsLoading is false, so a derived class can use it as a command's
        /// can-execute check to block actions during a load.
        /// </summary>
        protected bool CanExecuteAction()
        {
            return !IsLoading;
        }

        /// <summary>
        /// Will be called when the VM is internally navigated away from.
        /// </summary>
        /// <param name="parameters">The usable parameters in the VM.</param>
        public void OnNavigatedFrom(INavigationParameters parameters)
        {
        }

        /// <summary>
        /// Will be called when the VM is internally navigated.
        /// </summary>
        /// <param name="parameters">The usable parameters in the VM.</param>
        public void OnNavigatedTo(INavigationParameters parameters)
        {
        }

        /// <summary>
        /// Will be called when the VM is internally navigating.
        /// </summary>
        /// <param name="parameters">The usable parameters in the VM.</param>
        public void OnNavigatingTo(INavigationParameters parameters)
        {
        }
    }
}
