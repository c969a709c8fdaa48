// Stands in for MvvmCross' navigation service, view presenter and presentation hints. Working
// replacement: navigation builds the view model through the IoC, passes the parameter, runs
// Initialize and hands the request to the registered IMvxViewPresenter. With no presenter
// registered it records the requests and closes, and plays the view's part in the lifecycle.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmCross.Presenters.Hints;
using MvvmCross.ViewModels;

namespace MvvmCross.Presenters.Hints
{
    public abstract class MvxPresentationHint
    {
    }

    public class MvxPagePresentationHint : MvxPresentationHint
    {
        public MvxPagePresentationHint(Type viewModel)
        {
            ViewModel = viewModel;
        }

        public Type ViewModel { get; }
    }
}

namespace MvvmCross.Presenters
{
    /// <summary>
    /// Shows views for view-model requests; the platform layer registers one.
    /// </summary>
    public interface IMvxViewPresenter
    {
        Task<bool> Show(MvxViewModelRequest request);
        Task<bool> ChangePresentation(MvxPresentationHint hint);
        Task<bool> Close(IMvxViewModel viewModel);
    }
}

namespace MvvmCross.Navigation
{
    using MvvmCross.Presenters;

    public interface IMvxNavigationService
    {
        Task<bool> Navigate<TViewModel>() where TViewModel : IMvxViewModel;
        Task<bool> Navigate<TViewModel, TParameter>(TParameter param) where TViewModel : IMvxViewModel<TParameter>;
        Task<bool> Close(IMvxViewModel viewModel);
        Task<bool> ChangePresentation(MvxPresentationHint hint);
    }

    public class MvxNavigationService : IMvxNavigationService
    {
        public List<MvxViewModelRequest> Requests { get; } = new List<MvxViewModelRequest>();
        public List<IMvxViewModel> Closed { get; } = new List<IMvxViewModel>();

        public Task<bool> Navigate<TViewModel>() where TViewModel : IMvxViewModel
        {
            // MvvmCross's view-model locator calls a parameterless Prepare before Initialize. Here
            // the view model goes straight from the IoC to Show, because this stub's IMvxViewModel
            // has no such method.
            return Show((TViewModel)Mvx.IoCProvider.IoCConstruct(typeof(TViewModel)));
        }

        public Task<bool> Navigate<TViewModel, TParameter>(TParameter param) where TViewModel : IMvxViewModel<TParameter>
        {
            var viewModel = (TViewModel)Mvx.IoCProvider.IoCConstruct(typeof(TViewModel));
            viewModel.Prepare(param);
            return Show(viewModel);
        }

        private async Task<bool> Show(IMvxViewModel viewModel)
        {
            // MvvmCross starts Initialize as a task stored on the view model and shows the view
            // without waiting for it. This stub awaits Initialize before the request is even
            // built.
            await viewModel.Initialize();
            var request = new MvxViewModelInstanceRequest(viewModel);
            if (Mvx.IoCProvider.TryResolve(out IMvxViewPresenter presenter))
                return await presenter.Show(request);
            lock (Requests)
                Requests.Add(request);
            viewModel.ViewCreated();
            viewModel.ViewAppearing();
            viewModel.ViewAppeared();
            return true;
        }

        public Task<bool> Close(IMvxViewModel viewModel)
        {
            if (Mvx.IoCProvider.TryResolve(out IMvxViewPresenter presenter))
                return presenter.Close(viewModel);
            lock (Closed)
                Closed.Add(viewModel);
            viewModel.ViewDisappearing();
            viewModel.ViewDisappeared();
            viewModel.ViewDestroy();
            return Task.FromResult(true);
        }

        public Task<bool> ChangePresentation(MvxPresentationHint hint)
        {
            if (Mvx.IoCProvider.TryResolve(out IMvxViewPresenter presenter))
                return presenter.ChangePresentation(hint);
            return Task.FromResult(true);
        }
    }
}
