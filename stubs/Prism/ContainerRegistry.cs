// Stands in for Prism.Ioc's IContainerRegistry. Working replacement over the Unity container;
// pages registered for navigation are found again by their key.
using System;
using Unity;
using Xamarin.Forms;

namespace Prism.Ioc
{
    /// <summary>
    /// Only these three members are offered; Prism's IContainerRegistry also has others, such as
    /// RegisterSingleton and IsRegistered.
    /// </summary>
    public interface IContainerRegistry
    {
        IContainerRegistry RegisterInstance<T>(T instance);

        IContainerRegistry Register<TFrom, TTo>() where TTo : TFrom;

        IContainerRegistry RegisterForNavigation<TView>(string name = null) where TView : Page;
    }

    public class ContainerRegistry : IContainerRegistry
    {
        private readonly IUnityContainer _container;

        public ContainerRegistry(IUnityContainer container)
        {
            _container = container;
        }

        public IContainerRegistry RegisterInstance<T>(T instance)
        {
            _container.RegisterInstance<T>(instance);
            return this;
        }

        public IContainerRegistry Register<TFrom, TTo>() where TTo : TFrom
        {
            _container.RegisterType<TFrom, TTo>();
            return this;
        }

        public IContainerRegistry RegisterForNavigation<TView>(string name = null) where TView : Page
        {
            _container.RegisterType<object, TView>(name ?? typeof(TView).Name);
            return this;
        }
    }
}
