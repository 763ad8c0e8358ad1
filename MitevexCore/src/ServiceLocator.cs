using System;
using System.Collections.Generic;

namespace Mitevex.Core
{
    /// <summary>
    /// The app's service container: the platform registers an implementation for each service
    /// interface at start (MyApplication.RegisterTinyIOC), and shared code resolves it by the
    /// interface. A registration gives one instance, created on the first Resolve and kept.
    /// </summary>
    public class ServiceLocator
    {
        private static readonly ServiceLocator current = new ServiceLocator();
        private static readonly object sync = new object();
        private static readonly Dictionary<Type, Func<object>> factories = new Dictionary<Type, Func<object>>();
        private static readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();

        public static ServiceLocator Current
        {
            get { return current; }
        }

        public static void Register<TService, TImplementation>() where TImplementation : class, TService
        {
            lock (sync)
            {
                factories[typeof(TService)] = () => Activator.CreateInstance(typeof(TImplementation));
                instances.Remove(typeof(TService));
            }
        }

        public static void Register<TService>(TService instance) where TService : class
        {
            lock (sync)
            {
                factories.Remove(typeof(TService));
                instances[typeof(TService)] = instance;
            }
        }

        /// <summary>
        /// Returns the registered instance of the service; an unregistered concrete class is
        /// created once and kept. An unregistered interface throws.
        /// </summary>
        public static T Resolve<T>()
        {
            lock (sync)
            {
                object instance;
                if (instances.TryGetValue(typeof(T), out instance))
                    return (T)instance;

                Func<object> factory;
                if (factories.TryGetValue(typeof(T), out factory))
                    instance = factory();
                else if (!typeof(T).IsAbstract && !typeof(T).IsInterface)
                    instance = Activator.CreateInstance(typeof(T));
                else
                    throw new InvalidOperationException("No implementation registered for " + typeof(T).FullName);

                instances[typeof(T)] = instance;
                return (T)instance;
            }
        }

        public T GetInstance<T>()
        {
            return Resolve<T>();
        }
    }
}
