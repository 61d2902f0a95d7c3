/*
 * Holds one process-wide service locator, built on first use from a registry of the assemblies
 * listed in the ServiceAssemblies setting. Static Resolve and RegisterChildContainer calls forward
 * to Instance. ResetToDefault disposes the current locator when it is disposable and replaces it
 * with a fresh one over a copy of the default registry. CreateLocatorWithTestDependencies instead
 * swaps in a locator over a given registry.
 */
namespace Galbemex.AutoReport
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Reflection;
    using DraneTia.Shared.Utility.DependencyInjection;
    using Properties;

    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    internal static class ServiceLocator
    {
        /// <summary>
        /// Built once in the static constructor and only read afterwards. Each default locator
        /// works on a copy, so instances registered later never reach this shared registry.
        /// </summary>
        private static IServiceRegistry _defaultServiceRegistry;

        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        static ServiceLocator()
        {
            // If any listed assembly fails to load, this throws, and the error surfaces as a
            // TypeInitializationException on first use of the class.
            _defaultServiceRegistry = new AssemblyServiceRegistry(GetServiceAssemblies());

            // Instance is still null at this point, so the dispose step in ResetToDefault is
            // skipped on this first call.
            ResetToDefault();
        }

        internal static global::DraneTia.Shared.Utility.DependencyInjection.IServiceLocator Instance { get; private set; }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [SuppressMessage("Microsoft.Design", "CA1004:GenericMethodsShouldProvideTypeParameter")]
        public static T Resolve<T>()
        {
            return Instance.Resolve<T>();
        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static object Resolve(Type serviceType)
        {
            return Instance.Resolve(serviceType);
        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static void RegisterChildContainer(IDependencyContainer child)
        {
            Instance.RegisterChildContainer(child);
        }

        internal static void ResetToDefault()
        {
            var disposable = Instance as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }

            Instance = CreateDefaultServiceLocator();
        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static void CreateLocatorWithTestDependencies(IServiceRegistry serviceRegistry)
        {
            // Unlike ResetToDefault, this does not dispose the locator it replaces.
            Instance = new DraneTia.Shared.Utility.DependencyInjection.ServiceLocator(serviceRegistry);
        }

        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope")]
        internal static IServiceLocator CreateDefaultServiceLocator()
        {
            // Copies the default registry, so the instance registered next goes only into this
            // locator's registry.
            var newRegistry = new ServiceRegistry(_defaultServiceRegistry);
            var result = new DraneTia.Shared.Utility.DependencyInjection.ServiceLocator(newRegistry);
            // The locator registers itself as the IServiceLocator instance in its own registry.
            newRegistry.RegisterInstance(typeof(IServiceLocator), result);
            return result;
        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private static IServiceLocator CreateCustomServiceLocator(string serviceLocatorTypeName)
        {
            // Type.GetType throws when the name does not resolve, and the cast throws when the
            // created type lacks IServiceLocator. The nonPublic flag allows a non-public
            // parameterless constructor.
            var type = Type.GetType(serviceLocatorTypeName, throwOnError: true);
            return (IServiceLocator)Activator.CreateInstance(type, nonPublic: true);
        }

        private static Assembly[] GetServiceAssemblies()
        {
            var assemblies = new List<Assembly>();
            // Assemblies are loaded by name in setting order; an empty setting gives an empty
            // array.
            foreach (var assemblyName in Settings.Default.ServiceAssemblies)
            {
                assemblies.Add(Assembly.Load(assemblyName));
            }

            return assemblies.ToArray();
        }

        /// <summary>
        /// Copies the base registry's lists at construction. RegisterInstance appends to that copy,
        /// so a repeated service type adds another entry rather than replacing one.
        /// </summary>
        private class ServiceRegistry : IServiceRegistry
        {
            private List<ServiceInstance> _serviceInstances;
            private List<ServiceDefinition> _services;

            public ServiceRegistry(IServiceRegistry baseRegistry)
            {
                _serviceInstances = new List<ServiceInstance>(baseRegistry.ServiceInstances);
                _services = new List<ServiceDefinition>(baseRegistry.Services);
            }

            public IEnumerable<ServiceInstance> ServiceInstances
            {
                get { return _serviceInstances; }
            }

            public IEnumerable<ServiceDefinition> Services
            {
                get { return _services; }
            }

            public void RegisterInstance(Type serviceType, object instance)
            {
                var serviceInstance = new ServiceInstance(serviceType, instance);
                _serviceInstances.Add(serviceInstance);
            }
        }
    }
}
