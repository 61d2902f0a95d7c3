/*
 * Plain settable record of an address, an X509 certificate, an expired flag, an expiry date and a
 * failure message; it holds no logic.
 */
using System;
using System.Security.Cryptography.X509Certificates;

namespace Galbemex.Digipoort.Http
{
    internal sealed class EndpointProbeResult
    {
        public Uri Address { get; set; }

        public X509Certificate2 Certificate { get; set; }

        public bool Expired { get; set; }

        public DateTime ExpiresOn { get; set; }

        public string Failure { get; set; }
    }
}
