namespace DraneTia.Shared.Utility.DependencyInjection
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The instances and the service types a locator resolves.
    /// </summary>
    public interface IServiceRegistry
    {
        IEnumerable<ServiceInstance> ServiceInstances { get; }

        IEnumerable<ServiceDefinition> Services { get; }

        void RegisterInstance( Type serviceType, object instance );
    }
}
