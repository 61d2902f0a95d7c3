/*
 * Declares resolution by generic or runtime type, plus registration of a child container.
 */
namespace DraneTia.Shared.Utility.DependencyInjection
{
    using System;

    /// <summary>
    /// Resolves services by type.
    /// </summary>
    public interface IServiceLocator
    {
        T Resolve<T>();

        object Resolve( Type serviceType );

        void RegisterChildContainer( IDependencyContainer child );
    }
}
