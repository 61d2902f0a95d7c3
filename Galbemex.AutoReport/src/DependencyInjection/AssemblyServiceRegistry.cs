/*
 * Scans assemblies for concrete classes marked with the Service attribute and records one
 * definition for each interface such a class implements. A separate list holds instances added
 * later through RegisterInstance, and a locator reads both lists through the registry properties.
 */
namespace DraneTia.Shared.Utility.DependencyInjection
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// Maps each interface of every [Service] class (public or not) in the given assemblies to that class.
    /// </summary>
    public class AssemblyServiceRegistry : IServiceRegistry
    {
        private readonly List<ServiceInstance> _serviceInstances = new List<ServiceInstance>();
        private readonly List<ServiceDefinition> _services = new List<ServiceDefinition>();

        public AssemblyServiceRegistry( Assembly[] assemblies )
        {
            if( assemblies == null )
            {
                throw new ArgumentNullException( "assemblies" );
            }

            // Assembly.GetTypes throws ReflectionTypeLoadException if any type fails to load,
            // which aborts the whole constructor.
            foreach( Type type in assemblies.SelectMany( a => a.GetTypes() ) )
            {
                // Abstract classes are skipped because they cannot be constructed. The attribute
                // must sit on the class itself and is not inherited.
                if( type.IsClass && !type.IsAbstract && type.IsDefined( typeof( ServiceAttribute ), false ) )
                {
                    // GetInterfaces includes inherited interfaces. Two classes that implement one
                    // interface both get a definition, in scan order.
                    foreach( Type serviceType in type.GetInterfaces() )
                    {
                        _services.Add( new ServiceDefinition( serviceType, type ) );
                    }
                }
            }
        }

        public IEnumerable<ServiceInstance> ServiceInstances
        {
            get { return _serviceInstances; }
        }

        public IEnumerable<ServiceDefinition> Services
        {
            get { return _services; }
        }

        /// <summary>
        /// There is no duplicate check, so repeated registrations of one type all stay in the list.
        /// </summary>
        public void RegisterInstance( Type serviceType, object instance )
        {
            _serviceInstances.Add( new ServiceInstance( serviceType, instance ) );
        }
    }
}
