namespace DraneTia.Shared.Utility.DependencyInjection
{
    using System;

    /// <summary>
    /// A service type and the one instance that answers it.
    /// </summary>
    public sealed class ServiceInstance
    {
        public ServiceInstance( Type serviceType, object instance )
        {
            ServiceType = serviceType;
            Instance = instance;
        }

        public Type ServiceType { get; private set; }

        public object Instance { get; private set; }
    }
}
