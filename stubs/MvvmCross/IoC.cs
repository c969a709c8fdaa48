// Stands in for MvvmCross' IoC container (Mvx.IoCProvider). Working replacement: singletons,
// lazy singletons and construction with constructor injection from the registrations.
using System;
using System.Collections.Generic;
using System.Linq;
using MvvmCross.IoC;

namespace MvvmCross
{
    public static class Mvx
    {
        public static IMvxIoCProvider IoCProvider { get; internal set; } = new MvxIoCProvider();
    }
}

namespace MvvmCross.IoC
{
    public interface IMvxIoCProvider
    {
        T Resolve<T>() where T : class;
        bool TryResolve<T>(out T resolved) where T : class;
        void RegisterSingleton<TInterface>(TInterface instance) where TInterface : class;
        void LazyConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface;
        object IoCConstruct(Type type);
    }

    public class MvxIoCProvider : IMvxIoCProvider
    {
        private readonly Dictionary<Type, Func<object>> _factories = new Dictionary<Type, Func<object>>();

        public T Resolve<T>() where T : class
        {
            if (TryResolve(out T resolved))
                return resolved;
            // Failures throw InvalidOperationException here and in the private Resolve below,
            // where MvvmCross' container throws its own MvxIoCResolveException.
            throw new InvalidOperationException($"Failed to resolve type {typeof(T).FullName}");
        }

        public bool TryResolve<T>(out T resolved) where T : class
        {
            Func<object> factory;
            lock (_factories)
                _factories.TryGetValue(typeof(T), out factory);
            resolved = (T)factory?.Invoke();
            return factory != null;
        }

        public void RegisterSingleton<TInterface>(TInterface instance) where TInterface : class
        {
            lock (_factories)
                _factories[typeof(TInterface)] = () => instance;
        }

        public void LazyConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface
        {
            var lazy = new Lazy<object>(() => IoCConstruct(typeof(TType)));
            lock (_factories)
                _factories[typeof(TInterface)] = () => lazy.Value;
        }

        /// <summary>
        /// Uses the public constructor with the most parameters, each resolved from the registrations.
        /// </summary>
        public object IoCConstruct(Type type)
        {
            var constructor = type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).First();
            var arguments = constructor.GetParameters().Select(p => Resolve(p.ParameterType)).ToArray();
            return constructor.Invoke(arguments);
        }

        private object Resolve(Type type)
        {
            Func<object> factory;
            lock (_factories)
                if (!_factories.TryGetValue(type, out factory))
                    throw new InvalidOperationException($"Failed to resolve parameter of type {type.FullName}");
            return factory();
        }
    }
}
