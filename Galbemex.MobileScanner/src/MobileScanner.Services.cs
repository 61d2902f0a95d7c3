/*
 * Builds client proxies for the photo web service. ServiceFactory takes connection settings,
 * either from the caller or from application settings, and turns them into a transport-secured
 * BasicHttpBinding and an endpoint address under the base address. It keeps one ChannelFactory per
 * service key, guarded by a lock. Each CreatePhotoService call opens a new channel from that
 * cached factory and wraps it in a Castle DynamicProxy that also exposes IDisposable. Every call
 * on that proxy runs through WcfServiceInterceptor, which reroutes self-targeted invocations to
 * the real channel and translates certain exceptions. Disposing the factory aborts all cached
 * channel factories.
 */
namespace Galbemex.MobileScanner {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Security.Authentication;
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    using Galbemex.MobileScanner.PhotoService;
    using Galbemex.MobileScanner.Properties;

    /// <summary>
    /// Factory for creating services.
    /// </summary>
    public sealed class ServiceFactory : IServiceFactory, IDisposable {

        /// <summary>
        /// A single generator is shared by every ServiceFactory instance, so the proxy types Castle
        /// generates for it are cached and reused instead of being emitted again for each proxy.
        /// </summary>
        private static readonly Castle.DynamicProxy.ProxyGenerator _proxyGenerator = new Castle.DynamicProxy.ProxyGenerator();

        /// <summary>
        /// Values are ChannelFactory&lt;T&gt; instances for different T, so they are stored as
        /// Object and cast back in GetChannelFactory. The cast is sound because the key's Type is
        /// typeof(T).
        /// </summary>
        private readonly Dictionary<ServiceInfo, Object> _channelFactories = new Dictionary<ServiceInfo, Object>();
        /// <summary>
        /// Serializes lookups and inserts so that concurrent first requests for the same service
        /// build and store only one factory.
        /// </summary>
        private readonly Object _channelFactoriesLock = new Object();

        private ConnectionSettings _connectionSettings;
        private Boolean _disposed;

        /// <summary>
        /// Initializes a new instance of the ServiceFactory class using the default parameters.
        /// </summary>
        public ServiceFactory()
            : this(GetDefaultConnectionSettings()) {
            }

        /// <summary>
        /// Initializes a new instance of the ServiceFactory class using the specified connection settings.
        /// </summary>
        /// <param name="connectionSettings">Connection settings.</param>
        public ServiceFactory(ConnectionSettings connectionSettings) {
            if (connectionSettings == null) {
                throw new ArgumentNullException("connectionSettings");
            }

            this._connectionSettings = connectionSettings;
        }

        /// <summary>
        /// Gets default connection settings.
        /// </summary>
        /// <returns>Default connection settings.</returns>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
        public static ConnectionSettings GetDefaultConnectionSettings() {
            // Empty timeout settings fall back to 10 seconds for open and close and to 1 minute
            // for send. An empty proxy address becomes null. An empty or malformed base address
            // makes the Uri constructor throw.
            return new ConnectionSettings() {
                BaseAddress = new Uri(Settings.Default.BaseAddress),
                CloseTimeout = ParseTimeSpan(Settings.Default.CloseTimeout, TimeSpan.FromSeconds(10)),
                OpenTimeout = ParseTimeSpan(Settings.Default.OpenTimeout, TimeSpan.FromSeconds(10)),
                SendTimeout = ParseTimeSpan(Settings.Default.SendTimeout, TimeSpan.FromMinutes(1)),
                UseDefaultWebProxy = Settings.Default.UseDefaultWebProxy,
                BypassProxyOnLocal = Settings.Default.BypassProxyOnLocal,
                ProxyAddress = String.IsNullOrEmpty(Settings.Default.ProxyAddress) ? null : new Uri(Settings.Default.ProxyAddress),
                MaxReceivedMessageSize = Settings.Default.MaxReceivedMessageSize,
            };
        }

        /// <summary>
        /// Creates an <see cref="DraneTiaPhotoService"/>.
        /// </summary>
        /// <returns>The created <see cref="DraneTiaPhotoService"/>.</returns>
        public DraneTiaPhotoService CreatePhotoService() {
            // A fresh channel and proxy are created on every call, while the channel factory
            // behind them is reused from the cache.
            var proxy = CreateServiceProxy<DraneTiaPhotoService>(new ServiceInfo<DraneTiaPhotoService>("PhotoService.svc"));
            return proxy;
        }

        private T CreateServiceProxy<T>(ServiceInfo<T> serviceInfo) where T : class {
            ChannelFactory<T> factory = this.GetChannelFactory(serviceInfo);
            // The channel comes from a shared factory, so aborting that factory in Dispose also
            // affects channels created here.
            T channel = factory.CreateChannel();

            T proxy = CreateChannelProxy(channel);
            return proxy;
        }

        private ChannelFactory<T> GetChannelFactory<T>(ServiceInfo<T> serviceInfo) {
            lock (this._channelFactoriesLock) {
                Object factoryAsObj;
                if (this._channelFactories.TryGetValue(serviceInfo, out factoryAsObj)) {
                    return (ChannelFactory<T>)factoryAsObj;
                }

                // The settings captured at construction are used once per service key, so later
                // factories with the same key never see different settings.
                ChannelFactory<T> factory = BuildChannelFactory<T>(serviceInfo, this._connectionSettings);
                this._channelFactories.Add(serviceInfo, factory);

                return factory;
            }
        }

        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "The factory is closed when the channel is closed.")]
        private static ChannelFactory<T> BuildChannelFactory<T>(ServiceInfo serviceInfo, ConnectionSettings settings) {
            Binding binding = CreateBinding(settings);
            Uri serviceUrl = BuildServiceAddress(serviceInfo, settings);
            EndpointAddress endpointAddress = new EndpointAddress(serviceUrl);
            // The factory is not disposed here because it stays in _channelFactories and is
            // aborted when the ServiceFactory is disposed.
            var factory = new ChannelFactory<T>(binding, endpointAddress);

            return factory;
        }

        private static Binding CreateBinding(ConnectionSettings connectionSettings) {
            var httpBinding = new BasicHttpBinding();
            // With Transport security the binding only accepts an https address, so BaseAddress
            // must use https for channel creation to succeed.
            httpBinding.Security.Mode = BasicHttpSecurityMode.Transport;

            SetBindingSettings(connectionSettings, httpBinding);

            return httpBinding;
        }

        private static void SetBindingSettings(ConnectionSettings connectionSettings, BasicHttpBinding binding) {
            binding.OpenTimeout = connectionSettings.OpenTimeout;
            binding.CloseTimeout = connectionSettings.CloseTimeout;
            binding.SendTimeout = connectionSettings.SendTimeout;
            binding.MaxReceivedMessageSize = connectionSettings.MaxReceivedMessageSize;
            binding.UseDefaultWebProxy = connectionSettings.UseDefaultWebProxy;
            binding.ProxyAddress = connectionSettings.ProxyAddress;
            binding.BypassProxyOnLocal = connectionSettings.BypassProxyOnLocal;
        }

        private static Uri BuildServiceAddress(ServiceInfo serviceInfo, ConnectionSettings settings) {
            String relativeUrl = settings.BaseAddress.LocalPath;
            if (serviceInfo.CustomUrl != null) {
                // Path.Combine returns the second argument alone when it is rooted, so a CustomUrl
                // starting with a separator replaces the base path instead of extending it.
                relativeUrl = System.IO.Path.Combine(relativeUrl, serviceInfo.CustomUrl);
            } else {
                relativeUrl = System.IO.Path.Combine(relativeUrl, serviceInfo.Name);
            }

            var serviceUrl = new Uri(settings.BaseAddress, relativeUrl);

            return serviceUrl;
        }

        private static T CreateChannelProxy<T>(T communicationChannel) where T : class {
            // The proxy implements T plus IDisposable and forwards each call to the channel
            // through a new WcfServiceInterceptor, so callers can dispose the returned service by
            // casting it to IDisposable.
            var proxy = (T)_proxyGenerator.CreateInterfaceProxyWithTargetInterface(typeof(T), new[] { typeof(IDisposable) }, communicationChannel, Castle.DynamicProxy.ProxyGenerationOptions.Default, new WcfServiceInterceptor());
            return proxy;
        }

        private static TimeSpan ParseTimeSpan(String text, TimeSpan defaultValue) {
            if (String.IsNullOrEmpty(text)) {
                return defaultValue;
            }

            // Text such as "00:00:30" gives 30 seconds, and text that cannot be parsed throws a
            // FormatException instead of using the default.
            return TimeSpan.Parse(text);
        }

        /// <summary>
        /// Releases the resources held by the service factory.
        /// </summary>
        public void Dispose() {
            // The flag makes a second Dispose call a no-op.
            if (!this._disposed) {
                this._disposed = true;
                DisposeChannelFactories();
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void DisposeChannelFactories() {
            foreach (ChannelFactory factory in this._channelFactories.Values) {
                try {
                    // Abort is used rather than Close so shutdown does not wait on the network,
                    // and each exception is swallowed so one failing factory does not stop the
                    // rest from being aborted.
                    factory.Abort();
                } catch {
                }
            }
        }
    }

    /// <summary>
    /// Holds information about a service. I.e. the URL and the type.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
    internal class ServiceInfo {
        public ServiceInfo(System.Type type, string name)
            : this(type, name, null) {
        }

        /// <summary>
        /// Type and name are required because Equals and GetHashCode rely on them, while customUrl
        /// may be null, in which case the name is used as the address segment.
        /// </summary>
        public ServiceInfo(System.Type type, string name, string customUrl) {
            if (type == null) {
                throw new ArgumentNullException("type");
            }

            if (name == null) {
                throw new ArgumentNullException("name");
            }

            this.Type = type;
            this.Name = name;
            this.CustomUrl = customUrl;
        }

        public System.Type Type { get; private set; }
        public string Name { get; private set; }
        public string CustomUrl { get; private set; }

        public override bool Equals(object obj) {
            var other = obj as ServiceInfo;
            if (other == null) {
                return false;
            }

            // Only Name and Type are compared and CustomUrl is ignored, so two keys that differ
            // only in CustomUrl share one cached channel factory. Because the cast is to the base
            // class, a ServiceInfo<T> instance equals a plain ServiceInfo that has the same name
            // and type.
            return other.Name == this.Name && other.Type == this.Type;
        }

        public override int GetHashCode() {
            // This hashes the same two fields that Equals compares, which keeps equal keys in the
            // same dictionary bucket, and the constructor guarantees neither field is null.
            return this.Name.GetHashCode() ^ this.Type.GetHashCode();
        }
    }

    /// <summary>
    /// Holds information about a service.
    /// </summary>
    /// <typeparam name="T">The service type.</typeparam>
    internal sealed class ServiceInfo<T> : ServiceInfo {
        public ServiceInfo(string name)
            : base(typeof(T), name) {
            }

        public ServiceInfo(string name, string customUrl)
            : base(typeof(T), name, customUrl) {
            }
    }

    /// <summary>
    /// Wcf service interceptor.
    /// </summary>
    internal sealed class WcfServiceInterceptor : Castle.DynamicProxy.IInterceptor {

        /// <summary>
        /// Intercepts calls to the wcf service.
        /// </summary>
        /// <param name="invocation">An invocation object containing data about the call.</param>
        public void Intercept(Castle.DynamicProxy.IInvocation invocation) {
            if (invocation == null) {
                throw new ArgumentNullException("invocation");
            }

            try {
                // When the invocation target is the proxy itself, proceeding would call straight
                // back into the proxy, so the target is switched to the wrapped channel obtained
                // through IProxyTargetAccessor.
                if (invocation.InvocationTarget == invocation.Proxy) {
                    Object target = (invocation.Proxy as Castle.DynamicProxy.IProxyTargetAccessor).DynProxyGetTarget();
                    (invocation as Castle.DynamicProxy.IChangeProxyTarget).ChangeInvocationTarget(target);
                }

                try {
                    invocation.Proceed();
                } catch (CommunicationObjectFaultedException) {
                    // A faulted-channel exception is swallowed only for Dispose, so disposing a
                    // proxy whose channel has faulted does not throw, while every other method
                    // still rethrows.
                    if (invocation.Method.Name != "Dispose") {
                        throw;
                    }
                }
            } catch (FaultException<AuthenticationFault> ex) {
                // A service fault carrying AuthenticationFault is turned into an
                // AuthenticationException, which keeps the original fault as the inner exception.
                throw new AuthenticationException(ex.Message, ex);
            } catch (NotImplementedException ex) {
                // The rethrown message adds the runtime type of the invocation target and the
                // original message, separated by a newline.
                throw new NotImplementedException(String.Format(CultureInfo.CurrentCulture, "Wcf service proxy does not match channel type {0}.", invocation.InvocationTarget.GetType() + "\n" + ex.Message), ex);
            }
        }
    }
}
