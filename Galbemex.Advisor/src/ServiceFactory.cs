/*
 * Builds WCF clients for the authentication, invoice basis and import services from one set of
 * connection settings. Each Create method joins a fixed service path onto the base address and
 * gets a channel factory cached under the service name. It then opens a channel, wraps it in a
 * Castle proxy and hands that proxy to a service implementation. Factories are shared by later
 * calls on the same instance under a lock, and Dispose aborts them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Net.Security;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using Castle.DynamicProxy;
using Galbemex.Advisor.AuthenticationService;
using Galbemex.Advisor.ImportService;

namespace Galbemex.Advisor
{
    public sealed class ServiceFactory : IDisposable
    {
        /// <summary>
        /// Read whenever a binding is built, so it fixes the timeouts, size limits and proxy for
        /// every factory this instance creates.
        /// </summary>
        private ConnectionSettings _connectionSettings;

        /// <summary>
        /// Set on the first Dispose so that repeated calls do nothing.
        /// </summary>
        private bool _disposed;

        public ServiceFactory()
            : this(GetDefaultConnectionSettings())
        {
        }

        public ServiceFactory(ConnectionSettings connectionSettings)
        {
            if (connectionSettings == null)
            {
                throw new ArgumentNullException("connectionSettings");
            }

            _connectionSettings = connectionSettings;
        }

        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
        public static ConnectionSettings GetDefaultConnectionSettings()
        {
            // Empty timeout settings fall back to 10 seconds for close and open and to 1 minute
            // for send, and an empty proxy address becomes null; the base address must parse as a
            // URI or the Uri constructor throws.
            var connectionSettings = new ConnectionSettings
            {
                BaseAddress = new Uri(Galbemex.Advisor.Properties.Settings.Default.BaseAddress),
                CloseTimeout = ParseTimeSpan(Galbemex.Advisor.Properties.Settings.Default.CloseTimeout, TimeSpan.FromSeconds(10)),
                OpenTimeout = ParseTimeSpan(Galbemex.Advisor.Properties.Settings.Default.OpenTimeout, TimeSpan.FromSeconds(10)),
                SendTimeout = ParseTimeSpan(Galbemex.Advisor.Properties.Settings.Default.SendTimeout, TimeSpan.FromMinutes(1)),
                UseDefaultWebProxy = Galbemex.Advisor.Properties.Settings.Default.UseDefaultWebProxy,
                BypassProxyOnLocal = Galbemex.Advisor.Properties.Settings.Default.BypassProxyOnLocal,
                ProxyAddress = string.IsNullOrEmpty(Galbemex.Advisor.Properties.Settings.Default.ProxyAddress)
                    ? null
                    : new Uri(Galbemex.Advisor.Properties.Settings.Default.ProxyAddress),
                MaxReceivedMessageSize = Galbemex.Advisor.Properties.Settings.Default.MaxReceivedMessageSize,
                MaxBufferSize = Galbemex.Advisor.Properties.Settings.Default.MaxBufferSize
            };
            return connectionSettings;
        }

        // Dictionary used to cache the channel factories
        private readonly Dictionary<string, object> _channelFactories = new Dictionary<string, object>();
        /// <summary>
        /// Guards lookups and additions in _channelFactories so that concurrent Create calls build
        /// at most one factory per service name.
        /// </summary>
        private readonly object _channelFactoriesLock = new object(); // used for thread safety

        // The Castle proxy generator, used to wrap the proxy to allow "using" and REACT to exceptions
        private static readonly ProxyGenerator _proxyGenerator = new ProxyGenerator();

        public IAuthenticationServiceWrapper CreateAuthenticationService()
        {
            // This name is both the cache key and the binding name, so it must differ per service
            // interface; reusing it for another T would fail the cast in GetChannelFactory.
            var proxy = CreateServiceProxy<IAuthenticationService>(
                "authentication service",
                BuildAddress(_connectionSettings.BaseAddress, "/soap/Authentication/V2/AuthenticationService.svc"));

            // The implementation receives the Castle proxy, not the raw channel, so its calls pass
            // through WcfServiceInterceptor.
            var authenticationService = new AuthenticationServiceImpl(proxy);
            return authenticationService;
        }

        public Galbemex.Advisor.InvoiceBasisService.IInvoiceBasisServiceWrapper CreateInvoiceBasisService()
        {
            var proxy = CreateServiceProxy<Galbemex.Advisor.InvoiceBasisService.IInvoiceBasisService>(
                    "invoicebasis service",
                    BuildAddress(_connectionSettings.BaseAddress, "/soap/InvoiceBasis/V2/InvoiceBasisService.svc"));

            var invoiceBasisService = new Galbemex.Advisor.InvoiceBasisService.InvoiceBasisServiceImpl(proxy);
            return invoiceBasisService;
        }

        private static Uri BuildAddress(Uri baseAddress, string webServicePath)
        {
            // Because each service path starts with a slash, it replaces any path on the base
            // address: a base ending in /x/ combined with /soap/... gives /soap/... on the same
            // host.
            var uri = new Uri(baseAddress, webServicePath);
            return uri;
        }

        public IImportServiceWrapper CreateImportService()
        {
            var proxy = CreateServiceProxy<ImportService.IImportService>(
                    "import service",
                BuildAddress(_connectionSettings.BaseAddress, "/soap/Import/V2/ImportService.svc"));

            var importService = new ImportService.ImportServiceImpl(proxy);
            return importService;
        }

        private T CreateServiceProxy<T>(string serviceName, Uri address)
            where T : class
        {
            var factory = GetChannelFactory<T>(serviceName, address);

            // Each call opens a new channel from the shared factory, so every service object has
            // its own channel.
            var channel = factory.CreateChannel();

            var wrapper = CreateChannelProxy(channel);

            return wrapper;
        }

        private ChannelFactory<T> GetChannelFactory<T>(string serviceName, Uri address)
        {
            lock (_channelFactoriesLock)
            {
                object factory;
                // A cache hit returns the stored factory and ignores address, so the first address
                // used for a name stays in effect for the life of this instance.
                if (_channelFactories.TryGetValue(serviceName, out factory))
                {
                    return (ChannelFactory<T>)factory;
                }

                // No factory in cache - create a new one
                var newFactory = BuildChannelFactory<T>(serviceName, address);
                // Add runs inside the same lock as the failed TryGetValue, so no duplicate key can
                // reach the dictionary.
                _channelFactories.Add(serviceName, newFactory);
                return newFactory;
            }
        }

        /// <summary>
        /// Validates the server certificate against its chain.
        /// </summary>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "The factory is closed when the channel is closed.")]
        private ChannelFactory<T> BuildChannelFactory<T>(string serviceName, Uri address)
        {
            var binding = CreateBinding(serviceName);
            EndpointIdentity dnsIdentity = null;

            // With a DnsIdentity setting, the endpoint expects that DNS name as the service
            // identity; otherwise the identity stays null.
            if (!string.IsNullOrEmpty(Galbemex.Advisor.Properties.Settings.Default.DnsIdentity))
            {
                dnsIdentity = new DnsEndpointIdentity(Galbemex.Advisor.Properties.Settings.Default.DnsIdentity);
            }

            var endpointAddress = new EndpointAddress(address, dnsIdentity, new AddressHeader[0]);

            var factory = new ChannelFactory<T>(binding, endpointAddress);

            // ChainTrust checks the server certificate by building its chain up to a trusted root.
            factory.Credentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.ChainTrust;
            
            return factory;
        }

        private Binding CreateBinding(string serviceName)
        {
            // Transport mode makes the binding use HTTPS, so the base address must be an https
            // URI.
            var basicHttpBinding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
            basicHttpBinding.Name = serviceName;
            SetBindingSettings(_connectionSettings, basicHttpBinding);       
            return basicHttpBinding;
        }

        private static void SetBindingSettings(ConnectionSettings connectionSettings, BasicHttpBinding binding)
        {
            binding.OpenTimeout = connectionSettings.OpenTimeout;
            binding.CloseTimeout = connectionSettings.CloseTimeout;
            binding.SendTimeout = connectionSettings.SendTimeout;
            binding.MaxReceivedMessageSize = connectionSettings.MaxReceivedMessageSize;
            binding.MaxBufferSize = connectionSettings.MaxBufferSize;
            binding.UseDefaultWebProxy = connectionSettings.UseDefaultWebProxy;
            binding.ProxyAddress = connectionSettings.ProxyAddress;
            binding.BypassProxyOnLocal = connectionSettings.BypassProxyOnLocal;
        }

        private static T CreateChannelProxy<T>(T communicationChannel)
            where T : class
        {
            var interceptor = new WcfServiceInterceptor();
            // The proxy implements T plus IDisposable and forwards calls to the channel through
            // WcfServiceInterceptor, which swallows CommunicationObjectFaultedException only when
            // the method called is Dispose.
            var wrapper = (T)_proxyGenerator.CreateInterfaceProxyWithTargetInterface(
                typeof(T),
                new Type[] { typeof(IDisposable) },
                communicationChannel,
                ProxyGenerationOptions.Default,
                interceptor);

            return wrapper;
        }

        private static TimeSpan ParseTimeSpan(string text, TimeSpan defaultValue)
        {
            if (string.IsNullOrEmpty(text))
            {
                return defaultValue;
            }

            // Non-empty text goes to TimeSpan.Parse, so "00:00:30" yields 30 seconds, while
            // malformed text throws instead of falling back to the default.
            return TimeSpan.Parse(text);
        }

        public void Dispose()
        {
            if (!_disposed)
            {
                _disposed = true;
                DisposeChannelFactories();
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void DisposeChannelFactories()
        {
            // Each cached factory is aborted rather than closed, and any exception from one is
            // swallowed so that the remaining factories are still aborted.
            foreach (ChannelFactory factory in _channelFactories.Values)
            {
                try
                {
                    factory.Abort();
                }
                catch
                {
                    // ignore
                }
            }
        }
    }
}
