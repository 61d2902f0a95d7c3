namespace DraneTia.Shared.Utility.DependencyInjection
{
    using System;

    /// <summary>
    /// A service type and the class that implements it.
    /// </summary>
    public sealed class ServiceDefinition
    {
        public ServiceDefinition( Type serviceType, Type implementationType )
        {
            ServiceType = serviceType;
            ImplementationType = implementationType;
        }

        public Type ServiceType { get; private set; }

        public Type ImplementationType { get; private set; }
    }
}
