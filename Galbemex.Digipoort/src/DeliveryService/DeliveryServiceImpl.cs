using System;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Galbemex.Digipoort.Soap;
using Galbemex.Digipoort.AanleverService;
using Galbemex.Digipoort.Properties;
using Galbemex.Digipoort.StatusService;

namespace Galbemex.Digipoort.DeliveryService
{
    /// <summary>
    /// Delivers one request per call over the injected client. The client is not owned by this
    /// class: Dispose only drops the reference and never disposes it.
    /// </summary>
    internal sealed class DeliveryServiceImpl : IDeliveryService, IDisposable
    {
        #region Fields (8)

        /// <summary>
        /// The SOAP Action used for the delivery service.
        /// </summary>
        private const string SoapAction = "http://logius.nl/digipoort/wus/2.0/aanleverservice/1.2/AanleverService_V1_2/aanleverenRequest";

        private HttpClient _httpClient;
        private readonly Uri _endpointUri;
        private readonly X509Certificate2 _clientCertificate;
        private readonly IDeliveryRequestValidator _deliveryRequestValidator;
        private readonly ConnectionSettings _connectionSettings;

        /// <summary>
        /// The SOAP generator is needed to create signed SOAP envelopes.
        /// </summary>
        private readonly DigipoortSoapGenerator _soapGenerator;

        /// <summary>
        /// The SOAP parser is needed to parse unsigned SOAP messages,
        /// including SOAP faults.
        /// </summary>
        private readonly DigipoortSoapParser _soapParser;

        #endregion Fields

        #region Constructors (1)

        /// <summary>
        /// Initializes a new instance of the <see cref="DeliveryServiceImpl"/> class.
        /// </summary>
        /// <param name="httpClient">A pre-configured HTTP client (proxy / TLS / cert already set up).</param>
        /// <param name="endpointUri">The endpoint URI.</param>
        /// <param name="clientCertificate">The client certificate.</param>
        /// <param name="deliveryRequestValidator">The delivery request validator.</param>
        /// <param name="connectionSettings">The connection settings (authorization address, ...).</param>
        /// <param name="soapGenerator">The SOAP generator instance.</param>
        /// <param name="soapParser">The SOAP parser instance.</param>
        public DeliveryServiceImpl(
            HttpClient httpClient,
            Uri endpointUri,
            X509Certificate2 clientCertificate,
            IDeliveryRequestValidator deliveryRequestValidator,
            ConnectionSettings connectionSettings,
            DigipoortSoapGenerator soapGenerator,
            DigipoortSoapParser soapParser)
        {
            if (httpClient == null)
            {
                throw new ArgumentNullException("httpClient");
            }

            if (endpointUri == null)
            {
                throw new ArgumentNullException("endpointUri");
            }

            if (clientCertificate == null)
            {
                throw new ArgumentNullException("clientCertificate");
            }

            if (deliveryRequestValidator == null)
            {
                throw new ArgumentNullException("deliveryRequestValidator");
            }

            if (connectionSettings == null)
            {
                throw new ArgumentNullException("connectionSettings");
            }

            if (soapGenerator == null)
            {
                throw new ArgumentNullException("soapGenerator");
            }

            if (soapParser == null)
            {
                throw new ArgumentNullException("soapParser");
            }

            _httpClient = httpClient;
            _endpointUri = endpointUri;
            _clientCertificate = clientCertificate;
            _deliveryRequestValidator = deliveryRequestValidator;
            _connectionSettings = connectionSettings;
            _soapGenerator = soapGenerator;
            _soapParser = soapParser;
        }

        #endregion Constructors

        #region IDeliveryService Members (4)

        /// <summary>
        /// Delivers a specified delivery request using a SOAP request message.
        /// </summary>
        /// <exception cref="DigipoortException">
        /// Whenever the server did not understand the request.
        /// </exception>
        public DeliveryResponse Deliver(DeliveryRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            ValidateDeliveryRequest(request);

            // Step order: validate, convert, build and sign the envelope, post it, then parse.
            // Validation must come first because the conversion dereferences MessageContents and
            // MessageType.
            var sendRequest = new aanleverenRequest(ConvertToAanleverRequest(request));

            var soapRequest = _soapGenerator.CreateSoapEnvelope(
                sendRequest, SoapAction, _endpointUri, _clientCertificate);

            var httpResponse = SendSoapRequest(_httpClient, _endpointUri, SoapAction, soapRequest);

            // Try to parse the received string, which may contain a SOAP fault.
            var aanleverResult = _soapParser.ParseSoapMessage<aanleverenResponse, foutType>(httpResponse);

            // Handle the SOAP fault if found previously.
            if (aanleverResult.IsFault)
            {
                var soapFault = aanleverResult.Fault;
                throw new DigipoortException(string.Format(
                  "{0}: {1}",
                  soapFault.Detail == null ? soapFault.FaultCode : soapFault.Detail.foutcode,
                  soapFault.Detail == null ? soapFault.FaultString : soapFault.Detail.foutbeschrijving));
            }

            return ConvertToDeliveryResponse(aanleverResult.ResponseMessage);
        }

        /// <summary>
        /// Async dispatch. The blocking HttpClient work is offloaded to the thread pool.
        /// </summary>
        public IAsyncResult BeginDeliver(DeliveryRequest request, AsyncCallback callback)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            if (callback == null)
            {
                throw new ArgumentNullException("callback");
            }

            // Exceptions from Deliver are kept on the task and surface when EndDeliver is called.
            var task = System.Threading.Tasks.Task.Run(() => Deliver(request));
            return new TaskAsyncResult(task, callback);
        }

        /// <summary>
        /// Completes an asynchronous delivery by returning the delivery response.
        /// </summary>
        public DeliveryResponse EndDeliver(IAsyncResult result)
        {
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }

            // Only results returned by this class's BeginDeliver are accepted; any other
            // IAsyncResult throws InvalidCastException. This call blocks until the task completes.
            var taskResult = (TaskAsyncResult)result;
            return taskResult.Task.GetAwaiter().GetResult();
        }

        /// <summary>
        /// Releases the reference to the HTTP client held by this instance.
        /// </summary>
        public void Dispose()
        {
            // Any call to Deliver after this throws NullReferenceException because the client
            // reference is gone.
            _httpClient = null;
        }

        #endregion IDeliveryService Members

        #region Methods (9)

        // Private Methods (9) 

        /// <summary>
        /// Sends the SOAP request to the service endpoint over HTTP/S.
        /// </summary>
        internal static string SendSoapRequest(HttpClient httpClient, Uri endpointUri, string soapAction, string soapXml)
        {
            using (var content = new StringContent(soapXml, Encoding.UTF8, "text/xml"))
            using (var request = new HttpRequestMessage(HttpMethod.Post, endpointUri))
            {
                request.Content = content;
                // SOAP 1.1 specifies that the SOAPAction header should be quoted.
                request.Headers.Add("SOAPAction", string.Format("\"{0}\"", soapAction));

                // The calls block synchronously, so a synchronization context that needs this
                // thread can deadlock.
                using (var response = httpClient.SendAsync(request).GetAwaiter().GetResult())
                {
                    var body = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();

                    // SOAP faults come back with status 500 (Internal Server Error) but still
                    // contain a well-formed SOAP envelope - let the parser handle those.
                    if (!response.IsSuccessStatusCode && response.StatusCode != HttpStatusCode.InternalServerError)
                    {
                        throw new DigipoortException(string.Format(
                          "HTTP error {0} ({1}) from Digipoort delivery service.",
                          (int)response.StatusCode,
                          response.ReasonPhrase));
                    }

#pragma warning disable CA1819
                    return body;
#pragma warning restore CA1819
                }
            }
        }

        /// <summary>
        /// Validates the delivery request.
        /// </summary>
        /// <param name="request">The delivery request to be validated.</param>
        /// <exception cref="ArgumentNullException">The request is null.</exception>
        /// <exception cref="DigipoortException">One of the reqest parameters is not correct.</exception>
        private void ValidateDeliveryRequest(DeliveryRequest request)
        {
            // The responsibility is passed on to the internal delivery request validator.
            _deliveryRequestValidator.Validate(request);
        }

        /// <summary>
        /// Converts an aanleverenResponse instance to a SendResponse instance.
        /// </summary>
        /// <param name="response">The response returned by the service.</param>
        /// <returns>A SendResponse instance.</returns>
        private static DeliveryResponse ConvertToDeliveryResponse(aanleverenResponse response)
        {
            // The conversion assumes response.aanleverResponse is not null.
            var sendResponse = new DeliveryResponse();
            sendResponse.DeliveredTimestamp = response.aanleverResponse.tijdstempelAangeleverd;
            sendResponse.Id = response.aanleverResponse.kenmerk;
            sendResponse.MessageType = response.aanleverResponse.berichtsoort;
            sendResponse.PreviousDeliveryId = response.aanleverResponse.eerderAanleverkenmerk;

            if (response.aanleverResponse.identiteitOntvanger != null)
            {
                sendResponse.ReceiverIdentity.Number = response.aanleverResponse.identiteitOntvanger.nummer;
                sendResponse.ReceiverIdentity.IdentityType = response.aanleverResponse.identiteitOntvanger.type;
            }

            sendResponse.ReceiverRole = response.aanleverResponse.rolOntvanger;
            sendResponse.DeliveryId = response.aanleverResponse.aanleverkenmerk;

            if (response.aanleverResponse.identiteitBelanghebbende != null)
            {
                sendResponse.StakeholderIdentity.Number = response.aanleverResponse.identiteitBelanghebbende.nummer;
                sendResponse.StakeholderIdentity.IdentityType = response.aanleverResponse.identiteitBelanghebbende.type;
            }

            sendResponse.StakeholderRole = response.aanleverResponse.rolBelanghebbende;
            // The flag reflects whether the status timestamp was specified, and it controls
            // whether any status fields are copied below.
            sendResponse.IsStatusSpecified = response.aanleverResponse.tijdstempelStatusSpecified;

            ConvertStatusInformation(response, sendResponse);
            ConvertFoutcode(response, sendResponse);

            return sendResponse;
        }

        /// <summary>
        /// Converts status information, if specified.
        /// </summary>
        private static void ConvertStatusInformation(aanleverenResponse response, DeliveryResponse sendresponse)
        {
            // Only populate status information when specified - statusses are available in case
            // delivery was aborted after message delivery (geauthoriseerd/verwerkt) or upon failure
            // (gestopt).
            if (sendresponse.IsStatusSpecified)
            {
                sendresponse.Status = new Status();
                sendresponse.Status.StatusCode = StatusCodeConverter.GetStatusCode(response.aanleverResponse.statuscode);
                sendresponse.Status.Description = response.aanleverResponse.statusomschrijving;
                sendresponse.Status.Details = response.aanleverResponse.statusdetails;
                sendresponse.Status.Timestamp = response.aanleverResponse.tijdstempelStatus;
            }
        }

        /// <summary>
        /// Converts foutcode information, if specified.
        /// </summary>
        private static void ConvertFoutcode(aanleverenResponse response, DeliveryResponse sendresponse)
        {
            // Only populate foutcode information if available.
            if (response.aanleverResponse.statusFoutcode != null)
            {
                sendresponse.StatusErrorCode = new ErrorType();
                sendresponse.StatusErrorCode.Code = response.aanleverResponse.statusFoutcode.foutcode;
                sendresponse.StatusErrorCode.Description = response.aanleverResponse.statusFoutcode.foutbeschrijving;
            }
        }

        /// <summary>
        /// Converts a DeliveryRequest instance to an aanleverRequest.
        /// </summary>
        /// <param name="request">The delivery request.</param>
        /// <returns>A aanleverRequest instance.</returns>
        private aanleverRequest ConvertToAanleverRequest(DeliveryRequest request)
        {
            // The mime type match is exact and case-sensitive. Compressed content is never signed;
            // otherwise the content goes to SignMessageData.
            var gzipUsed = (request.MessageContents.MimeType == "application/gzip");

            var sendRequest = new aanleverRequest();
            sendRequest.aanleverkenmerk = request.DeliveryId;

            // Use the configured authorization address.
            sendRequest.autorisatieAdres = _connectionSettings.AuthorizationAddress;

            sendRequest.berichtInhoud = new berichtInhoudType();
            sendRequest.berichtInhoud.bestandsnaam = request.MessageContents.FileName;
            sendRequest.berichtInhoud.mimeType = request.MessageContents.MimeType;
            if (gzipUsed)
            {
                sendRequest.berichtInhoud.inhoud = XmlUtility.CompressXml(request.MessageContents.Data);
            }
            else
            {
                sendRequest.berichtInhoud.inhoud = SignMessageData(request);
            }

            sendRequest.berichtsoort = request.MessageType;
            sendRequest.eerderAanleverkenmerk = request.PreviousDeliveryId;
            sendRequest.identiteitBelanghebbende = ConvertToIdentityType(request.StakeholderIdentity);
            sendRequest.identiteitOntvanger = ConvertToIdentityType(request.ReceiverIdentity);
            sendRequest.kenmerk = request.Id;
            sendRequest.rolBelanghebbende = request.StakeholderRole;
            sendRequest.rolOntvanger = request.ReceiverRole;

            ConvertAttachments(request, sendRequest);

            return sendRequest;
        }

        /// <summary>
        /// Signs the messagedata of the given delivery request, for some messages the messagedata should only be prepared not signed.
        /// </summary>
        /// <param name="request">The delivery request.</param>
        /// <returns>A byte array with messagedata (signed or prepared).</returns>
        private byte[] SignMessageData(DeliveryRequest request)
        {
            // Annual reports are only parsed and re-serialized as UTF-8, not signed. Every other
            // type is signed with the client certificate.
            if (request.MessageType.ToUpperInvariant() == "JAARREKENING")
            {
                return XmlUtility.ConvertToByteArray(request.MessageContents.Data);
            }
            else
            {
                return XmlUtility.SignXbrl(request.MessageContents.Data, _clientCertificate);
            }
        }

        /// <summary>
        /// Converts an identity instance to an identiteitType.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <returns>A identiteitType instance.</returns>
        private static identiteitType ConvertToIdentityType(Identity identity)
        {
            if (identity == null)
            {
                return null;
            }

            return new identiteitType
              {
                nummer = identity.Number,
                type = identity.IdentityType
              };
        }

        /// <summary>
        /// Converts message attachments.
        /// </summary>
        private static void ConvertAttachments(
            DeliveryRequest request,
            aanleverRequest sendRequest)
        {
            // Attachments are sent as raw UTF-8 bytes, with no XML parsing, signing or
            // compression. A null Data value throws here.
            var attachments = new berichtInhoudType[request.MessageAttachments.Count];
            for (var i = 0; i < request.MessageAttachments.Count; i++)
            {
                attachments[i] = new berichtInhoudType();
                attachments[i].bestandsnaam = request.MessageAttachments[i].FileName;
                attachments[i].inhoud = Encoding.UTF8.GetBytes(request.MessageAttachments[i].Data);
                attachments[i].mimeType = request.MessageAttachments[i].MimeType;
            }

            sendRequest.berichtBijlagen = attachments;
        }

        #endregion Methods

        /// <summary>
        /// Minimal <see cref="IAsyncResult"/> wrapper around a Task for use by BeginDeliver / EndDeliver.
        /// </summary>
        private sealed class TaskAsyncResult : IAsyncResult
        {
            #region Fields and Properties (1)

            private readonly AsyncCallback _callback;

            #endregion Fields and Properties

            #region Constructors (1)

            public TaskAsyncResult(System.Threading.Tasks.Task<DeliveryResponse> task, AsyncCallback callback)
            {
                Task = task;
                _callback = callback;
                // The callback runs on completion whether the task succeeded or faulted.
                // AsyncState is always null because no state is accepted.
                task.ContinueWith(t => callback(this));
            }

            #endregion Constructors

            #region IAsyncResult Members (4)

            public bool IsCompleted => Task.IsCompleted;

            public System.Threading.WaitHandle AsyncWaitHandle => ((IAsyncResult)Task).AsyncWaitHandle;

            public object AsyncState => null;

            public bool CompletedSynchronously => false;

            #endregion IAsyncResult Members

            /// <summary>
            /// The underlying task.
            /// </summary>
            public System.Threading.Tasks.Task<DeliveryResponse> Task { get; }
        }
    }
}
