/*
 * Builds RestSharp clients from a RequestSetting. Create points at BaseAddress and CreateAcsClient
 * at AcsBaseAddress, and both apply the same timeout taken from RequestTimeout.
 */
namespace Galbemex.AutoReport
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using DraneTia.Shared.Utility.DependencyInjection;
    using RestSharp;

   [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    [Service]
    internal sealed class RestClientFactory : IRestClientFactory
    {
        public IRestClient Create(RequestSetting settings)
        {
            if (settings == null)
            {
                throw new ArgumentNullException("settings");
            }

            var restClient = new RestClient(settings.BaseAddress);

            TimeSpan timeout;
            // RequestTimeout is parsed as a TimeSpan string, so "00:01:00" gives 60000 ms. A null,
            // empty or unparsable value falls back to 30 seconds, which is 30000 ms.
            if (!TimeSpan.TryParse(settings.RequestTimeout, out timeout))
            {
                timeout = new TimeSpan(0, 0, 30);
            }

            // RestSharp's Timeout takes milliseconds, hence the conversion.
            restClient.Timeout = (int)timeout.TotalMilliseconds;

            return restClient;
        }

        /// <summary>
        /// Same as Create, except that the base address comes from AcsBaseAddress.
        /// </summary>
        public IRestClient CreateAcsClient(RequestSetting settings)
        {
            if (settings == null)
            {
                throw new ArgumentNullException("settings");
            }

            var restClient = new RestClient(settings.AcsBaseAddress);

            TimeSpan timeout;
            if (!TimeSpan.TryParse(settings.RequestTimeout, out timeout))
            {
                timeout = new TimeSpan(0, 0, 30);
            }

            restClient.Timeout = (int)timeout.TotalMilliseconds;

            return restClient;
        }
    }
}
