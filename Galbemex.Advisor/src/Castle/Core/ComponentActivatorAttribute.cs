namespace Castle.Core
{
	using System;

    /// <summary>
    /// The custom component activator which should be used.
    /// </summary>
    /// <remarks>
    /// Mark your service implementation to point Windsor to the proper
    /// component activator (which must implement <see cref="IComponentActivator">IComponentActivator</see>.
    /// </remarks>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    internal sealed class ComponentActivatorAttribute : Attribute
    {
        private readonly Type componentActivatorType;

        /// <summary>
        /// The type given here must implement IComponentActivator; this attribute does not check
        /// it.
        /// </summary>
        public ComponentActivatorAttribute(Type componentActivatorType)
        {
            this.componentActivatorType = componentActivatorType;
        }

        public Type ComponentActivatorType
        {
            get { return componentActivatorType; }
        }
    }
}
