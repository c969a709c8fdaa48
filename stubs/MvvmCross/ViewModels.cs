// Stands in for MvvmCross' view-model base types. Working replacement: property change notices
// (raised on the main thread through the registered dispatcher), the view-model lifecycle, the
// application and its custom app start.
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using MvvmCross.Base;
using MvvmCross.Navigation;

namespace MvvmCross.ViewModels
{
    public abstract class MvxNotifyPropertyChanged : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public Task RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            return RaisePropertyChanged(((MemberExpression)property.Body).Member.Name);
        }

        public Task RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            var args = new PropertyChangedEventArgs(propertyName);
            if (Mvx.IoCProvider.TryResolve(out IMvxMainThreadAsyncDispatcher dispatcher))
                return dispatcher.ExecuteOnMainThreadAsync(() => PropertyChanged?.Invoke(this, args));
            PropertyChanged?.Invoke(this, args);
            return Task.CompletedTask;
        }

        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (Equals(storage, value))
                return false;
            storage = value;
            RaisePropertyChanged(propertyName);
            return true;
        }
    }

    public interface IMvxViewModel
    {
        Task Initialize();
        void ViewCreated();
        void ViewAppearing();
        void ViewAppeared();
        void ViewDisappearing();
        void ViewDisappeared();
        void ViewDestroy(bool viewFinishing = true);
    }

    public interface IMvxViewModel<TParameter> : IMvxViewModel
    {
        void Prepare(TParameter parameter);
    }

    /// <summary>
    /// Navigation calls Prepare (with a parameter) and Initialize; the view that shows the view
    /// model calls the View* methods.
    /// </summary>
    public abstract class MvxViewModel : MvxNotifyPropertyChanged, IMvxViewModel
    {
        public virtual Task Initialize() => Task.CompletedTask;
        public virtual void ViewCreated() { }
        public virtual void ViewAppearing() { }
        public virtual void ViewAppeared() { }
        public virtual void ViewDisappearing() { }
        public virtual void ViewDisappeared() { }
        public virtual void ViewDestroy(bool viewFinishing = true) { }
    }

    public interface IMvxApplication
    {
        void Initialize();
    }

    public abstract class MvxApplication : IMvxApplication
    {
        public virtual void Initialize() { }

        /// <summary>
        /// The app start is built on first resolve, with the application and navigation service injected.
        /// </summary>
        protected void RegisterCustomAppStart<TAppStart>() where TAppStart : class, IMvxAppStart
        {
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IMvxAppStart, TAppStart>();
        }
    }

    public interface IMvxAppStart
    {
        Task StartAsync(object hint = null);
    }

    public abstract class MvxAppStart : IMvxAppStart
    {
        protected IMvxNavigationService NavigationService { get; }

        protected MvxAppStart(IMvxApplication application, IMvxNavigationService navigationService)
        {
            NavigationService = navigationService;
        }

        public Task StartAsync(object hint = null) => NavigateToFirstViewModel(hint);

        protected abstract Task NavigateToFirstViewModel(object hint = null);
    }

    /// <summary>
    /// What a view presenter is asked to show: the view-model type and the instance navigation made.
    /// </summary>
    public class MvxViewModelRequest
    {
        public MvxViewModelRequest(Type viewModelType)
        {
            ViewModelType = viewModelType;
        }

        public Type ViewModelType { get; }
    }

    public class MvxViewModelRequest<TViewModel> : MvxViewModelRequest where TViewModel : IMvxViewModel
    {
        public MvxViewModelRequest() : base(typeof(TViewModel)) { }
    }

    public class MvxViewModelInstanceRequest : MvxViewModelRequest
    {
        public MvxViewModelInstanceRequest(IMvxViewModel viewModel) : base(viewModel.GetType())
        {
            ViewModelInstance = viewModel;
        }

        public IMvxViewModel ViewModelInstance { get; }
    }
}
