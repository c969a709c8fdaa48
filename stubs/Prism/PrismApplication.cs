// Stands in for Prism.Forms' PrismApplicationBase, IPlatformInitializer and Prism.Unity's
// PrismApplication. Working replacement: the container is the served Unity package.
using Prism.Ioc;
using Unity;
using Xamarin.Forms;

namespace Prism
{
    public interface IPlatformInitializer
    {
        void RegisterTypes(IContainerRegistry containerRegistry);
    }

    public abstract class PrismApplicationBase : Application
    {
        public IUnityContainer Container { get; private set; }

        protected PrismApplicationBase(IPlatformInitializer initializer = null)
        {
            // Unlike Prism, nothing is registered before the initializer runs, so services such as
            // IEventAggregator or IPageDialogService cannot be resolved.
            Container = new UnityContainer();
            var registry = new ContainerRegistry(Container);
            initializer?.RegisterTypes(registry);
            RegisterTypes(registry);
            OnInitialized();
        }

        protected abstract void RegisterTypes(IContainerRegistry containerRegistry);

        protected abstract void OnInitialized();
    }
}

namespace Prism.Unity
{
    public abstract class PrismApplication : PrismApplicationBase
    {
        protected PrismApplication(IPlatformInitializer initializer = null) : base(initializer)
        {
        }
    }
}
