namespace DraneTia.Shared.Utility.DependencyInjection
{
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// Resolves a registered instance first, else builds the registered class anew (transient) by
    /// constructor injection.
    /// </summary>
    public class ServiceLocator : IServiceLocator
    {
        private readonly IServiceRegistry _registry;

        public ServiceLocator( IServiceRegistry registry )
        {
            if( registry == null )
            {
                throw new ArgumentNullException( "registry" );
            }

            _registry = registry;
        }

        public T Resolve<T>()
        {
            return (T)Resolve( typeof( T ) );
        }

        public object Resolve( Type serviceType )
        {
            if( serviceType == null )
            {
                throw new ArgumentNullException( "serviceType" );
            }

            ServiceInstance instance = _registry.ServiceInstances.LastOrDefault( i => i.ServiceType == serviceType );
            if( instance != null )
            {
                return instance.Instance;
            }

            ServiceDefinition definition = _registry.Services.LastOrDefault( d => d.ServiceType == serviceType );
            if( definition == null )
            {
                throw new InvalidOperationException( string.Format( CultureInfo.InvariantCulture, "No service is registered for {0}.", serviceType.FullName ) );
            }

            // The constructor with the most parameters; each parameter is resolved in turn.
            ConstructorInfo constructor = definition.ImplementationType
                .GetConstructors( BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic )
                .OrderByDescending( c => c.GetParameters().Length )
                .First();
            object[] arguments = constructor.GetParameters().Select( p => Resolve( p.ParameterType ) ).ToArray();
            return constructor.Invoke( arguments );
        }

        /// <summary>
        /// Not supported: a container has no members to ask, and nothing calls this.
        /// </summary>
        public void RegisterChildContainer( IDependencyContainer child )
        {
            throw new NotSupportedException( "Child containers are not supported." );
        }
    }
}
