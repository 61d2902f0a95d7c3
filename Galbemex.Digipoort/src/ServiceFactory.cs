/*
 * Builds delivery and status service clients that share one ConnectionSettings object and one
 * client certificate. Each client gets its own HttpClient from DigipoortHttpClientFactory; the
 * factory keeps these in a list and disposes them in Dispose. GetDefaultConnectionSettings turns
 * application settings into a ConnectionSettings and fills empty timeouts with fixed defaults.
 * Each service address is the first base address plus a fixed relative path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using Galbemex.Digipoort.DeliveryService;
using Galbemex.Digipoort.Http;
using Galbemex.Digipoort.Soap;
using Galbemex.Digipoort.StatusService;

namespace Galbemex.Digipoort
{
    /// <summary>
    /// Creates the Digipoort service clients on the first base address. The factory owns the HTTP
    /// clients it makes and disposes them with itself.
    /// </summary>
    public sealed class ServiceFactory : IServiceFactory
    {
        private readonly ConnectionSettings _connectionSettings;
        private readonly X509Certificate2 _clientCertificate;
        /// <summary>
        /// Holds every HttpClient created so far. Dispose empties the list, so a service client
        /// obtained earlier must not be used after that.
        /// </summary>
        private readonly List<HttpClient> _httpClients = new List<HttpClient>();

        public ServiceFactory(ConnectionSettings connectionSettings, X509Certificate2 clientCertificate)
        {
            if (connectionSettings == null)
            {
                throw new ArgumentNullException("connectionSettings");
            }

            if (clientCertificate == null)
            {
                throw new ArgumentNullException("clientCertificate");
            }

            _connectionSettings = connectionSettings;
            _clientCertificate = clientCertificate;
        }

        public static ConnectionSettings GetDefaultConnectionSettings()
        {
            var settings = Properties.Settings.Default;
            // Base address strings are parsed here, and a malformed entry throws
            // UriFormatException. For example, an empty SendTimeout yields one minute, while
            // "00:00:30" yields 30 seconds.
            return new ConnectionSettings
            {
                BaseAddresses = settings.BaseAddresses.Cast<string>().Select(a => new Uri(a)).ToList(),
                OpenTimeout = ParseTimeSpan(settings.OpenTimeout, TimeSpan.FromSeconds(10)),
                CloseTimeout = ParseTimeSpan(settings.CloseTimeout, TimeSpan.FromSeconds(10)),
                SendTimeout = ParseTimeSpan(settings.SendTimeout, TimeSpan.FromMinutes(1)),
                ProxyAddress = string.IsNullOrEmpty(settings.ProxyAddress) ? null : new Uri(settings.ProxyAddress),
                BypassProxyOnLocal = settings.BypassProxyOnLocal,
                UseDefaultWebProxy = settings.UseDefaultWebProxy,
                AuthorizationAddress = settings.AuthorizationAddress,
                DnsIdentity = settings.DnsIdentity,
                MaxReceivedMessageSize = settings.MaxReceivedMessageSize
            };
        }

        public IDeliveryService CreateDeliveryService()
        {
            // Each call makes a new HttpClient and new SOAP helpers, so calling it twice yields
            // two independent clients, both owned by the factory.
            return new DeliveryServiceImpl(CreateHttpClient(), GetServiceUri("aanleverservice/1.2"), _clientCertificate,
                new DeliveryRequestValidator(), _connectionSettings, new DigipoortSoapGenerator(), new DigipoortSoapParser());
        }

        public IStatusService CreateStatusService()
        {
            return new StatusServiceImpl(CreateHttpClient(), GetServiceUri("statusinformatieservice/1.2"), _clientCertificate,
                _connectionSettings, new DigipoortSoapGenerator(), new DigipoortSoapParser());
        }

        /// <summary>
        /// Clearing the list afterwards makes a second call do nothing.
        /// </summary>
        public void Dispose()
        {
            foreach (var httpClient in _httpClients)
            {
                httpClient.Dispose();
            }

            _httpClients.Clear();
        }

        /// <summary>
        /// Registering the client in the list is what makes Dispose release it.
        /// </summary>
        private HttpClient CreateHttpClient()
        {
            var httpClient = DigipoortHttpClientFactory.Create(_connectionSettings, _clientCertificate);
            _httpClients.Add(httpClient);
            return httpClient;
        }

        /// <summary>
        /// Joined as text, because new Uri(base, relative) would drop the last segment of a base
        /// address without a trailing slash.
        /// </summary>
        private Uri GetServiceUri(string relativeAddress)
        {
            // Only the first base address is used, and an empty list makes this indexer throw. For
            // example, a base ending in /base, with or without a trailing slash, plus
            // aanleverservice/1.2 gives .../base/aanleverservice/1.2.
            return new Uri(_connectionSettings.BaseAddresses[0].ToString().TrimEnd('/') + "/" + relativeAddress);
        }

        private static TimeSpan ParseTimeSpan(string text, TimeSpan defaultValue)
        {
            if (string.IsNullOrEmpty(text))
            {
                return defaultValue;
            }

            // TimeSpan.Parse uses the current culture and throws FormatException or
            // OverflowException on bad text. Null or empty text never reaches it.
            return TimeSpan.Parse(text);
        }
    }
}
