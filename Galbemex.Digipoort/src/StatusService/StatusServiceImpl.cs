/*
 * Queries the statuses of a delivery by its kenmerk. GetStatusesById puts the id and the
 * configured authorization address into a request, has the generator sign it and sends it through
 * DeliveryServiceImpl.SendSoapRequest over the injected HttpClient. The reply is then parsed. A
 * fault becomes a DigipoortException; otherwise each returned item becomes a Status.
 * BeginGetStatusesById and EndGetStatusesById run the same call on a Task.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using Galbemex.Digipoort.AanleverService;
using Galbemex.Digipoort.DeliveryService;
using Galbemex.Digipoort.Soap;
using Galbemex.Digipoort.StatusinformatieService;

namespace Galbemex.Digipoort.StatusService
{
    /// <summary>
    /// Reads the statuses of a delivery (getStatussenProces) over the injected client, which this
    /// class does not own.
    /// </summary>
    internal sealed class StatusServiceImpl : IStatusService
    {
        /// <summary>
        /// Used both as the WS-Addressing Action header and as the action passed to
        /// SendSoapRequest.
        /// </summary>
        private const string SoapAction = "http://logius.nl/digipoort/wus/2.0/statusinformatieservice/1.2/StatusinformatieService/getStatussenProcesRequest";

        private HttpClient _httpClient;
        private readonly Uri _endpointUri;
        private readonly X509Certificate2 _clientCertificate;
        private readonly ConnectionSettings _connectionSettings;
        private readonly DigipoortSoapGenerator _soapGenerator;
        private readonly DigipoortSoapParser _soapParser;

        public StatusServiceImpl(
            HttpClient httpClient,
            Uri endpointUri,
            X509Certificate2 clientCertificate,
            ConnectionSettings connectionSettings,
            DigipoortSoapGenerator soapGenerator,
            DigipoortSoapParser soapParser)
        {
            if (httpClient == null) throw new ArgumentNullException("httpClient");
            if (endpointUri == null) throw new ArgumentNullException("endpointUri");
            if (clientCertificate == null) throw new ArgumentNullException("clientCertificate");
            if (connectionSettings == null) throw new ArgumentNullException("connectionSettings");
            if (soapGenerator == null) throw new ArgumentNullException("soapGenerator");
            if (soapParser == null) throw new ArgumentNullException("soapParser");

            _httpClient = httpClient;
            _endpointUri = endpointUri;
            _clientCertificate = clientCertificate;
            _connectionSettings = connectionSettings;
            _soapGenerator = soapGenerator;
            _soapParser = soapParser;
        }

        /// <summary>
        /// Returns a list, so the statuses can be read after the service is disposed.
        /// </summary>
        public IEnumerable<Status> GetStatusesById(string id)
        {
            if (id == null)
            {
                throw new ArgumentNullException("id");
            }

            // tijdstempelVanaf and tijdstempelTot are left unset; their Specified flags stay
            // false, so XmlSerializer omits them and no time range is sent.
            var request = new getStatussenProcesRequest1(new getStatussenProcesRequest
            {
                kenmerk = id,
                autorisatieAdres = _connectionSettings.AuthorizationAddress
            });
            var soapRequest = _soapGenerator.CreateSoapEnvelope(request, SoapAction, _endpointUri, _clientCertificate);
            var result = _soapParser.ParseSoapMessage<getStatussenProcesResponse1, foutType>(
                DeliveryServiceImpl.SendSoapRequest(_httpClient, _endpointUri, SoapAction, soapRequest));

            if (result.IsFault)
            {
                var soapFault = result.Fault;
                // Uses the detail's foutcode and foutbeschrijving when a detail was parsed, and
                // the SOAP faultcode and faultstring otherwise; the message reads "code: text".
                throw new DigipoortException(string.Format(
                  "{0}: {1}",
                  soapFault.Detail == null ? soapFault.FaultCode : soapFault.Detail.foutcode,
                  soapFault.Detail == null ? soapFault.FaultString : soapFault.Detail.foutbeschrijving));
            }

            var statuses = new List<Status>();
            var response = result.ResponseMessage.getStatussenProcesResponse;
            // A missing response or an absent status list gives an empty list, not null.
            if (response != null && response.getStatussenProcesReturn != null)
            {
                foreach (var item in response.getStatussenProcesReturn)
                {
                    statuses.Add(new Status
                    {
                        StatusCode = StatusCodeConverter.GetStatusCode(item.statuscode),
                        Description = item.statusomschrijving,
                        Details = item.statusdetails,
                        Timestamp = item.tijdstempelStatus
                    });
                }
            }

            return statuses;
        }

        public IAsyncResult BeginGetStatusesById(string id, AsyncCallback callback)
        {
            if (id == null)
            {
                throw new ArgumentNullException("id");
            }

            if (callback == null)
            {
                throw new ArgumentNullException("callback");
            }

            // The task is the IAsyncResult; its exception surfaces in EndGetStatusesById.
            var task = System.Threading.Tasks.Task.Run(() => GetStatusesById(id));
            // The callback runs once the task ends, whether it succeeded or failed, and receives
            // the task as its IAsyncResult; no exception is thrown here.
            task.ContinueWith(t => callback(t));
            return task;
        }

        public IEnumerable<Status> EndGetStatusesById(IAsyncResult result)
        {
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }

            // The cast requires the IAsyncResult returned by BeginGetStatusesById. GetResult
            // rethrows the task's own exception, not an AggregateException.
            return ((System.Threading.Tasks.Task<IEnumerable<Status>>)result).GetAwaiter().GetResult();
        }

        public void Dispose()
        {
            // Only drops the reference; the injected client stays open for its owner.
            _httpClient = null;
        }
    }
}
