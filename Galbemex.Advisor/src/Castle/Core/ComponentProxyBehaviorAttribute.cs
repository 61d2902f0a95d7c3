namespace Castle.Core
{
	/// <summary>
	/// Add this attribute to a given class so that it will
	/// instruct the factories on how to build the proxy for 
	/// this component.
    /// By default, full class proxies are created.
    /// I.e. The proxy will inherit from the service and
    /// delegate to inherited methods.
    /// If you set <c>UseSingleInterfaceProxy</c>, only 
    /// the selected service interface will be proxied and
    /// calls will be delegated to an internal instance of
    /// the class.
    /// Use  <c>UseMarshalByRefProxy</c> when the component
    /// is used across an app domain (usage of remoting).
	/// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple=false)]
	internal sealed class ComponentProxyBehaviorAttribute : System.Attribute
	{
        /// <summary>
        /// Both flags default to false, which means a full class proxy inheriting from the service.
        /// </summary>
        private bool useSingleInterfaceProxy = false, useMarshalByRefProxy = false;
        private System.Type[] additionalInterfaces;

        public ComponentProxyBehaviorAttribute()
        {
        }

        /// <summary>
        /// For components used across an app domain through remoting.
        /// </summary>
        public bool UseMarshalByRefProxy
        {
            get { return useMarshalByRefProxy; }
            set { useMarshalByRefProxy = value; }
        }

        /// <summary>
        /// When true, only the selected service interface is proxied and calls go to an internal
        /// instance.
        /// </summary>
        public bool UseSingleInterfaceProxy
        {
            get { return useSingleInterfaceProxy; }
            set { useSingleInterfaceProxy = value; }
        }

        /// <summary>
        /// Gets or sets the additional interfaces to be added to the proxy's interface
        /// list.
        /// </summary>
        /// <value>The additional interfaces.</value>
        public System.Type[] AdditionalInterfaces
        {
            // Never returns null; an unset value yields an empty array so callers can enumerate
            // without checking.
            get 
            { 
                if (additionalInterfaces != null)
                {
                    return additionalInterfaces;
                }
                return System.Type.EmptyTypes;
            }
            set { additionalInterfaces = value; }
        }
    }
}
