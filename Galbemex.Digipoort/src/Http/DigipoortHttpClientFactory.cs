/*
 * Creates HTTP clients and checks server TLS certificates. Create returns an HttpClient whose
 * handler adds the client certificate, applies the proxy and timeout settings, and judges server
 * certificates with ValidateServerCertificate. GetServiceCertificate relies on ProbeAllEndpoints,
 * which opens one short-lived client per configured base address, captures the certificate
 * presented in the handshake, and records whether it was usable, untrusted, expired or missing.
 * The first unexpired captured certificate is returned; otherwise BuildCertificateFailureMessage
 * turns the records into the text of an InvalidOperationException. Real connections and probes
 * share the same validator.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace Galbemex.Digipoort.Http
{
    /// <summary>
    /// Creates HTTP clients for the service:
    ///   - server-certificate validation against a pinned root CA
    ///   - proxy selection
    ///   - certificate discovery across endpoint candidates
    /// </summary>
    internal static class DigipoortHttpClientFactory
    {
        /// <summary>SHA-1 thumbprint of the trusted root CA, used to pin the certificate chain root.</summary>
        private static readonly string RootCAThumbprint = "C6C1BBC71D4F30C76D4DB3AFB5D066DE499E9A2D";

        /// <summary>
        /// The client owns its handler (disposeHandler: true), so disposing the client also
        /// releases the handler. Requests are limited by SendTimeout.
        /// </summary>
        public static HttpClient Create(ConnectionSettings settings, X509Certificate2 clientCertificate)
        {
            // The custom callback replaces default validation, so its result alone decides whether
            // a TLS connection is accepted.
            var handler = new HttpClientHandler
            {
                CheckCertificateRevocationList = false,    // mirrors X509RevocationMode.NoCheck
                ServerCertificateCustomValidationCallback = ValidateServerCertificate
            };
            if (clientCertificate != null)
            {
                handler.ClientCertificates.Add(clientCertificate);
            }

            // An explicit proxy address wins over the system defaults. Without one,
            // UseDefaultWebProxy decides whether the handler uses the system proxy at all.
            if (settings.ProxyAddress != null)
            {
                // With BypassProxyOnLocal set, local addresses skip this proxy.
                handler.Proxy = new WebProxy(settings.ProxyAddress)
                {
                    BypassProxyOnLocal = settings.BypassProxyOnLocal
                };
                handler.UseProxy = true;
            }
            else
            {
                // False means no proxy is used; true lets the handler use its default system
                // proxy.
                handler.UseProxy = settings.UseDefaultWebProxy;
            }

            return new HttpClient(handler, disposeHandler: true)
            {
                Timeout = settings.SendTimeout
            };
        }

        /// <summary>Server certificate validation against the pinned root CA.</summary>
        private static bool ValidateServerCertificate(
            HttpRequestMessage request,
            X509Certificate2 serverCert,
            X509Chain chain,
            SslPolicyErrors sslPolicyErrors)
        {
            // A certificate the platform reports with no errors is accepted as is; the pinned root
            // is checked only when errors were reported.
            if (sslPolicyErrors == SslPolicyErrors.None)
            {
                return true;
            }

            // Reject name-mismatch and missing-cert errors outright.
            if ((sslPolicyErrors & SslPolicyErrors.RemoteCertificateNameMismatch) != 0
                || (sslPolicyErrors & SslPolicyErrors.RemoteCertificateNotAvailable) != 0)
            {
                return false;
            }

            // What remains at this point is chain errors, and without chain elements there is no
            // root to compare with the pin.
            if (chain == null || chain.ChainElements.Count == 0)
            {
                return false;
            }

            // The chain root must be the pinned root CA.
            var root = chain.ChainElements[chain.ChainElements.Count - 1].Certificate;
            // The last chain element is the root, and its thumbprint is compared with the pinned
            // value, ignoring case.
            if (!string.Equals(root.Thumbprint, RootCAThumbprint, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            // Build the chain from the leaf, ignoring uncertified intermediates, no revocation check.
            using (var newChain = new X509Chain())
            {
                // This flag lets the build succeed when the root is not in the machine's trusted
                // store, so a chain ending at the pinned root can pass; other chain problems still
                // make Build return false.
                newChain.ChainPolicy.VerificationFlags =
                    X509VerificationFlags.AllowUnknownCertificateAuthority;
                newChain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
                // Element 0 is the server's leaf certificate, and the result of this rebuild
                // decides acceptance.
                return newChain.Build(chain.ChainElements[0].Certificate);
            }
        }

        /// <summary>
        /// Probes each configured base address until a non-expired TLS certificate is found.
        /// </summary>
        public static X509Certificate2 GetServiceCertificate(
            ConnectionSettings settings,
            X509Certificate2 clientCertificate)
        {
            // All addresses are probed before one is chosen, so the full list is available for the
            // failure message.
            var results = ProbeAllEndpoints(settings, clientCertificate);

            foreach (var result in results)
            {
                // Expired certificates are kept in the results, so the date is checked again here;
                // untrusted ones have no Certificate and are skipped. The order of BaseAddresses
                // sets the priority.
                if (result.Certificate != null && result.Certificate.NotAfter > DateTime.Now)
                {
                    return result.Certificate;
                }
            }

            // Also reached when no base addresses are configured; the message then reports 0
            // endpoints.
            throw new InvalidOperationException(BuildCertificateFailureMessage(results));
        }

        /// <summary>Captures the TLS certificate of every configured endpoint for diagnostic reporting.</summary>
        internal static IReadOnlyList<EndpointProbeResult> ProbeAllEndpoints(
            ConnectionSettings settings,
            X509Certificate2 clientCertificate)
        {
            var results = new List<EndpointProbeResult>();

            foreach (var baseAddress in settings.BaseAddresses)
            {
                var result = new EndpointProbeResult { Address = baseAddress };
                // The validation callback writes these locals during the handshake, and they are
                // read after the request finishes.
                X509Certificate2 captured = null;
                var trusted = false;
                string failure = null;

                var handler = new HttpClientHandler
                {
                    CheckCertificateRevocationList = false,
                    ServerCertificateCustomValidationCallback = (req, cert, chain, errors) =>
                    {
                        if (cert != null)
                        {
                            // A new X509Certificate2 is created from the callback's certificate,
                            // so the result holds its own instance.
                            captured = new X509Certificate2(cert);
                        }
                        // Applies the same rule as Create, so trusted shows whether a real client
                        // would accept this server.
                        trusted = ValidateServerCertificate(req, cert, chain, errors);
                        // Returning false aborts the handshake and makes GetAsync throw, but the
                        // certificate has already been captured.
                        return trusted;
                    }
                };
                if (clientCertificate != null)
                {
                    handler.ClientCertificates.Add(clientCertificate);
                }

                try
                {
                    using (var client = new HttpClient(handler, disposeHandler: true))
                    {
                        // OpenTimeout limits the probe, separately from the SendTimeout used by
                        // Create.
                        client.Timeout = settings.OpenTimeout;
                        // A TLS handshake happens on connect, so any GET against the base address is enough.
                        client.GetAsync(baseAddress).GetAwaiter().GetResult();
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are recorded rather than thrown, so one failing address does not
                    // stop the others. A non-success HTTP status does not throw here.
                    failure = string.Format(CultureInfo.InvariantCulture,
                        "{0} - {1}", ex.GetType().Name, ex.Message);
                }

                // No certificate gives a failure only. An unexpired, trusted certificate is
                // usable. An unexpired, untrusted one records "Certificate not trusted". An
                // expired one is kept with Expired set and its date, whatever its trust.
                if (captured == null)
                {
                    // BuildCertificateFailureMessage matches this exact text to count missing
                    // certificates. When an exception message is stored instead, the address does
                    // not count as missing.
                    result.Failure = failure ?? "No certificate available";
                }
                else if (captured.NotAfter > DateTime.Now)
                {
                    if (trusted)
                    {
                        result.Certificate = captured;
                    }
                    else
                    {
                        result.Failure = "Certificate not trusted";
                    }
                }
                else
                {
                    // Kept only for reporting; GetServiceCertificate skips it by its date.
                    result.Certificate = captured;
                    result.Expired = true;
                    result.ExpiresOn = captured.NotAfter;
                    result.Failure = string.Format(CultureInfo.InvariantCulture,
                        "Certificate expired on {0:yyyy-MM-dd}", result.ExpiresOn);
                }

                results.Add(result);
            }

            return results;
        }

        /// <summary>Builds the detailed failure message shown when every endpoint fails to supply a valid certificate.</summary>
        internal static string BuildCertificateFailureMessage(IReadOnlyList<EndpointProbeResult> results)
        {
            // A null list is treated as empty.
            int total = results == null ? 0 : results.Count;
            int expiredCount = 0;
            int missingCount = 0;
            var details = new List<string>();

            if (results != null)
            {
                foreach (var r in results)
                {
                    // Expired and missing are counted separately; untrusted and exception failures
                    // fall in neither count but still appear among the details.
                    if (r.Expired)
                    {
                        expiredCount++;
                    }
                    else if (r.Certificate == null && string.Equals(r.Failure, "No certificate available", StringComparison.Ordinal))
                    {
                        missingCount++;
                    }

                    // Entries with a usable certificate have no Failure and are left out of the
                    // details.
                    if (r.Failure != null)
                    {
                        details.Add(string.Format(CultureInfo.InvariantCulture,
                            "{0}: {1}", r.Address, r.Failure));
                    }
                }
            }

            var builder = new System.Text.StringBuilder();
            // For example, three addresses, one expired, one with no certificate and no exception,
            // and one refused with an exception, give a header with 3, one expired line, one
            // missing line, then three detail lines.
            builder.AppendLine(string.Format(CultureInfo.InvariantCulture,
                "Failed to retrieve a valid service certificate from {0} endpoint(s).", total));
            if (expiredCount > 0)
            {
                builder.AppendLine(string.Format(CultureInfo.InvariantCulture,
                    "  - {0} endpoint(s) had expired certificates", expiredCount));
            }
            if (missingCount > 0)
            {
                builder.AppendLine(string.Format(CultureInfo.InvariantCulture,
                    "  - {0} endpoint(s) had no certificates", missingCount));
            }
            builder.AppendLine("Details:");
            foreach (var d in details)
            {
                builder.AppendLine(string.Format(CultureInfo.InvariantCulture, "  - {0}", d));
            }
            return builder.ToString();
        }
    }
}
