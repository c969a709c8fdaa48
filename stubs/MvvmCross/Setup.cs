// Stands in for MvvmCross' main-thread dispatcher and platform setup. Working replacement: the
// setup fills a fresh IoC with the navigation service, the dispatcher and (when the platform
// layer gives one) the view presenter, runs the application's Initialize and starts its app start.
// The default dispatcher runs actions at once on the calling thread; a platform layer overrides
// CreateMainThreadDispatcher and CreateViewPresenter.
using System;
using System.Threading.Tasks;
using MvvmCross.Base;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;

namespace MvvmCross.Base
{
    public interface IMvxMainThreadAsyncDispatcher
    {
        Task ExecuteOnMainThreadAsync(Action action, bool maskExceptions = true);
    }

    public class MvxImmediateMainThreadDispatcher : IMvxMainThreadAsyncDispatcher
    {
        public Task ExecuteOnMainThreadAsync(Action action, bool maskExceptions = true)
        {
            try
            {
                action();
            }
            catch (Exception) when (maskExceptions)
            {
            }
            return Task.CompletedTask;
        }
    }
}

namespace MvvmCross.Core
{
    public abstract class MvxSetup
    {
        protected abstract IMvxApplication CreateApp();

        protected virtual IMvxMainThreadAsyncDispatcher CreateMainThreadDispatcher() => new MvxImmediateMainThreadDispatcher();

        protected virtual IMvxViewPresenter CreateViewPresenter() => null;

        /// <summary>
        /// Registrations of the platform layer that the application's classes resolve.
        /// </summary>
        protected virtual void InitializeLastChance(IMvxIoCProvider iocProvider) { }

        public virtual void Initialize()
        {
            var ioc = new MvxIoCProvider();
            Mvx.IoCProvider = ioc;
            ioc.RegisterSingleton(CreateMainThreadDispatcher());
            ioc.RegisterSingleton<IMvxNavigationService>(new MvxNavigationService());
            var presenter = CreateViewPresenter();
            if (presenter != null)
                ioc.RegisterSingleton(presenter);
            InitializeLastChance(ioc);
            var application = CreateApp();
            ioc.RegisterSingleton(application);
            application.Initialize();
        }

        public Task StartAsync(object hint = null)
        {
            return Mvx.IoCProvider.Resolve<IMvxAppStart>().StartAsync(hint);
        }
    }

    public class MvxSetup<TApplication> : MvxSetup where TApplication : class, IMvxApplication, new()
    {
        protected override IMvxApplication CreateApp() => new TApplication();
    }
}
