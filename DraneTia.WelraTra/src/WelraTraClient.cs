/*
 * Turns an avXbrl XML string into SOAP requests and talks to the accordering web service. Each
 * public operation returns at once, and the result shows up later in shared state. SendDocument
 * validates the XML, builds the request with RequestCreator and starts an asynchronous send whose
 * callback disposes the channel. ReceiveMessage runs a status query and then a delivery-status
 * query on a background task. Both write to LastException, the status properties and
 * PortalDeliveryState, then set _completed. Callers must poll WaitForFinished until it returns
 * true before reading those values.
 */
using System;
using System.ServiceModel;
using System.Resources;
using DraneTia.WelraTra.WelraTraService;
using System.IO;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Configuration;
using System.Net.Security;
using System.IdentityModel.Selectors;
using WelraTraService = DraneTia.WelraTra.WelraTraService;
using System.Security.Cryptography;
using System.Text;
using System.Collections;
using System.Threading.Tasks;
using System.Threading;
using System.Linq;
using DraneTia.AVWin.Shared;


namespace DraneTia.WelraTra
{
    /// <summary>
    /// One entry of the delivery-status history. CheckDeliveryStatus creates one for each status
    /// the service returns and adds it to WelraTraClient.PortalDeliveryState.
    /// </summary>
    public class PortalDeliveryState
    {
        /// <summary>
        /// Parsed from the service's status code string, or -1 when that string is not an integer.
        /// </summary>
        public int StatusCode { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Converted to local time from the service's timestamp.
        /// </summary>
        public DateTime Timestamp { get; set; }
        /// <summary>
        /// Always set to an empty string by CheckDeliveryStatus.
        /// </summary>
        public string Details { get; set; }
    }
    
	/// <summary>
	/// Produces the MD5 digest of a string as lowercase hexadecimal text.
	/// </summary>
	public class MD5Hasher
	{
		/// <summary>
		/// The result is always 32 characters: MD5 yields 16 bytes, and each byte becomes two hex
		/// digits.
		/// </summary>
		public string ComputeHash(string input)
		{
			// The using block disposes the hash algorithm even if hashing throws.
			using (MD5 md5 = MD5.Create())
			{
				// Encoding.Default is the platform's default encoding, so non-ASCII input can hash
				// differently on machines with different defaults.
				byte[] data = md5.ComputeHash(Encoding.Default.GetBytes(input));
				// Builds the hex text one byte at a time, so a single string is allocated at the
				// end.
				StringBuilder output = new StringBuilder();
				// Format "x2" pads each byte to two digits, e.g. byte 10 becomes "0a" and 255
				// becomes "ff".
				for (int i = 0; i < data.Length; i++)
					output.Append(data[i].ToString("x2"));

				// A null input is not handled here; the encoder's GetBytes call throws before any
				// hashing.
				return output.ToString();
			}
		}
	}

	/// <summary>
	/// Client for the public data webservice.
	/// </summary>
	public sealed class WelraTraClient : IWelraTraClient
	{
		#region Fields

		/// <summary>
		/// Passed to new Uri in CreateChannel for every channel, so a malformed address fails when
		/// an operation starts, not in the constructor.
		/// </summary>
		private string _address;
		/// <summary>
		/// The credentials and description are copied into the authentication block of every
		/// request RequestCreator builds.
		/// </summary>
		private string _userName;
        /// <summary>
        /// Sent as given in the request's password_md5 field; no hashing is applied in this class.
        /// </summary>
        private string _password;
		/// <summary>
		/// Sent as sending_user_description with every request.
		/// </summary>
		private string _userDescription;
		#endregion

		#region Properties

		/// <summary>
		/// Gets the last webservice related exception which was thrown.
		/// </summary>
		public Exception LastException { get; private set; }


        /// <summary>
        /// Status id of the first document status returned by getStatus. It is cleared to null at
        /// the start of each operation and set only when a response has that status.
        /// </summary>
        public string LastAccordanceStatusCode { get; private set; }

        /// <summary>
        /// Set by CheckAccordanceStatus during ReceiveMessage, or by the send callback from the
        /// first client's first document status.
        /// </summary>
        public string LastAccordanceStatusDescription { get; private set; }
        #endregion

        /// <summary>
        /// Written by the send callback or the background task and read by WaitForFinished on the
        /// caller's thread. Volatile makes each read see the latest write. It starts true, so
        /// polling before any operation returns at once.
        /// </summary>
        private volatile bool _completed = true;

		/// <summary>
		/// CheckAccordanceStatus compares the service's status id to this exact string; any other
		/// id ends the query before delivery statuses are fetched.
		/// </summary>
		private string _getAccordanceStatusSuccessId = "8";

        /// <summary>
        /// Replaced by a new empty list at the start of every operation and null before the first
        /// one. It holds PortalDeliveryState objects added by CheckDeliveryStatus.
        /// </summary>
        public System.Collections.ArrayList PortalDeliveryState { get; private set; }

        #region Constructors

		/// <summary>
		/// Initializes a new instance of <see cref="WelraTraClient"/>.
		/// </summary>
		/// <param name="address">The address of the service to communicate with.</param>
		/// <param name="userName">The username for authentication.</param>
		/// <param name="password">The password for authentication.</param>
		/// <param name="userDescription">The userDescription which identifies the process in a way that it meaningful to the user.</param>
		/// <exception cref="ArgumentNullException">
		/// <paramref name="address"/>, <paramref name="userName"/>, <paramref name="password"/> or <paramref name="userDescription"/> is null.
		/// </exception>
		public WelraTraClient(string address, string userName, string password, string userDescription)
		{
			// Only null is rejected; empty strings pass here. An empty password or description is
			// accepted by RequestCreator too, but an invalid address fails later in CreateChannel.
			if (address == null)
				throw new ArgumentNullException("address");
			if (userName == null)
				throw new ArgumentNullException("userName");
			if (password == null)
				throw new ArgumentNullException("password");
			if (userDescription == null)
				throw new ArgumentNullException("userDescription");


			// Only stores the values; no channel is opened until an operation runs.
			_address = address;
			_userName = userName;
			_password = password;
			_userDescription = userDescription;
		}

		#endregion

		#region IWelraTraClient Members

		/// <summary>
		/// Asynchronously sends a document to the server.
		/// </summary>
		/// <param name="AvXbrl">The avXbrl which contains the document to send.</param>
		/// <exception cref="ArgumentNullException">
		/// <paramref name="AvXbrl"/> is null.
		/// </exception>
		/// <exception cref="ArgumentException">
		/// <paramref name="AvXbrl"/> is not a valid xml or is not empty (for example the XML declaration is missing).
		/// </exception>
		/// <exception cref="CommunicationException"/>
		/// <exception cref="XbrlSendException"/>
		/// <exception cref="TimeoutException"/>
		/// <exception cref="InvalidOperationException">
		/// There is already another operation pending.
		/// </exception>
		public void SendDocument(string AvXbrl)
		{
			// Clears the results of any earlier operation before a new one starts.
			ResetLastStatusProperties();

			// Kept outside the try so the catch block can dispose a channel that was created
			// before the failure.
			IClientChannel<AccorderingSOAPPortType> channel = null;
			// Tells the catch block whether the callback now owns disposing the channel and
			// setting _completed.
			bool asyncStarted = false;
			try
			{
				// May throw on a malformed address or configuration error; asyncStarted is still
				// false then, so the catch resets _completed.
				channel = CreateChannel();

				// Created before the request. Creating it sets _completed to false, so a poll made
				// while the send is running reports not finished.
				AsyncCallback callBack = CreateSendDocumentCallBack(channel);
				// Throws ArgumentException or XbrlSendException when the avXbrl is empty, not XML,
				// or lacks required elements. Nothing has been sent yet in that case.
				var request = RequestCreator.CreateSendDocumentRequest(AvXbrl, _userName, _password, _userDescription);
                // Execute turns endpoint-not-found and timeout failures into a
                // CommunicationException after disposing the channel.
                Execute(channel, c =>
                {
                    // BeginsendDocuments returns at once; the callback later ends the call,
                    // records its outcome and disposes the channel.
                    c.Service.BeginsendDocuments(request, callBack, null);
                    // Set only after Begin returned without throwing, so a failing Begin still
                    // counts as not started.
                    asyncStarted = true;
                });
			}
			catch (Exception ex)
			{
				// Before the async call has started, no callback will run to dispose the channel or
				// to mark the operation completed, so both happen here. After it has started, the
				// callback takes care of them.
				if (!asyncStarted)
					if (channel != null)
						channel.Dispose();

				// The error is both stored and rethrown, so a caller that polls WaitForFinished
				// later sees it thrown again.
				LastException = ex;
				if (!asyncStarted)
					_completed = true;
				// A plain throw keeps the original stack trace.
				throw;
			}
		}


        /// <summary>
        /// Queries the status of an earlier submission by its reference id in the background.
        /// Results are read after WaitForFinished returns true: LastAccordanceStatusCode,
        /// LastAccordanceStatusDescription and PortalDeliveryState.
        /// </summary>
        public void ReceiveMessage(string referId)
        {
            // Set before the task is queued, so a poll made right after this call cannot report a
            // finished state from an earlier operation.
            _completed = false;
            // Building the delegate does no I/O; the channel and both service calls happen inside
            // the task.
            var action = CreateGetDeliveryMessageAction(referId);
            try
            {
                // The task is not awaited or returned. Completion is signalled only through
                // _completed, and errors only through LastException.
                Task.Run(() =>
                {
                    try
                    {
                        // Service failures are caught inside GetAccordanceStatus and
                        // GetDeliveryStatus. Errors reaching this catch come from elsewhere, such
                        // as a null id or a failure to create the channel.
                        action.Invoke(referId);
                    }
                    catch (Exception ex)
                    {
                        // Stored before _completed is set in the finally block, so WaitForFinished
                        // sees the error as soon as it sees completion.
                        LastException = ex;
                    }
                    finally
                    {
                        // Runs on success and on failure, so a poll loop never waits forever on
                        // this operation.
                        this._completed = true;
                    }
                });				
            }
            catch (Exception ex)
            {
                // Reached only if queuing the task itself fails; nothing else in this try block
                // throws.
                this._completed = true;
                LastException = ex;
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Returns the work of ReceiveMessage as a delegate that takes the reference id as its
        /// argument.
        /// </summary>
        private Action<string> CreateGetDeliveryMessageAction(string referId)
        {
            var action = new Action<string>(referenceId =>
            {
                // Runs on the background thread. It also clears LastException, so only errors from
                // this run are reported.
                ResetLastStatusProperties();

                // Surrounding whitespace is removed before the id is sent. A null id throws here,
                // and that error reaches the task's catch.
                referenceId = referenceId.Trim();
                // One channel serves both queries and is disposed when the block exits, including
                // an early return.
                using (var channel = CreateChannel())
                {
                    // Delivery statuses are fetched only when the accordance status matches the
                    // success id. Otherwise PortalDeliveryState stays empty.
                    if (!CheckAccordanceStatus(channel, referenceId))
                        return;

                    // The returned bool is ignored. An empty or failed result simply leaves
                    // PortalDeliveryState empty, with any service error in LastException.
                    CheckDeliveryStatus(channel, referenceId);
                }
            });
            return action;
        }

        /// <summary>
        /// Appends every returned delivery status to PortalDeliveryState in the order the service
        /// sent them. Returns false on a failed call or an empty or missing list.
        /// </summary>
        private bool CheckDeliveryStatus(IClientChannel<AccorderingSOAPPortType> channel, string referId)
        {
            // Null means the call failed and the exception is already in LastException.
            var response = GetDeliveryStatus(channel, referId);
            if (response == null)
                return false;
            if (response.get_delivery_statussen_response == null || response.get_delivery_statussen_response.delivery_statussen == null)
                return false;

            // Serves only as an emptiness check; the loop below copies every entry, not just the
            // last.
            var lastDeliveryStatus = response.get_delivery_statussen_response.delivery_statussen.LastOrDefault();
            if (lastDeliveryStatus == null)
                return false;

            foreach (WelraTraService.delivery_statusType deliveryStatus in response.get_delivery_statussen_response.delivery_statussen)
            {
                PortalDeliveryState deliveryState = new PortalDeliveryState();
                // Assumes each status carries a timestamp value.
                deliveryState.Timestamp = deliveryStatus.tijdstempelStatus.ToLocalTime();

                int statusCode;
                // Non-numeric codes become -1 instead of failing the whole query; for example "12"
                // gives 12 and "abc" gives -1.
                if (!int.TryParse(deliveryStatus.statuscode, out statusCode))
                    statusCode = -1;
                deliveryState.StatusCode = statusCode;

                deliveryState.Description = deliveryStatus.statusomschrijving;
                deliveryState.Details = "";

                // Appends to the list created by ResetLastStatusProperties at the start of this
                // operation.
                this.PortalDeliveryState.Add(deliveryState);
            }

            return true;
        }

        /// <summary>
        /// Runs the delivery-status query synchronously on the given channel.
        /// </summary>
        private WelraTraService.getDeliveryStatussenResponse GetDeliveryStatus(IClientChannel<AccorderingSOAPPortType> channel, string referId)
        {
            // RequestCreator rejects a null or empty id with ArgumentException. That throw happens
            // before the try, so it is not caught here.
            var request = RequestCreator.CreateGetDeliveryStatussenRequest(referId, _userName, _password, _userDescription);
            try
            {
                // Any failure, including service faults and timeouts, is stored and turned into a
                // null result, so the caller only has to check for null.
                return channel.Service.getDeliveryStatussen(request);
            }
            catch (Exception ex)
            {
                LastException = ex;
                return null;
            }
        }
        /// <summary>
        /// Records the first document status of a reference id and reports whether its id equals
        /// _getAccordanceStatusSuccessId.
        /// </summary>
        private bool CheckAccordanceStatus(IClientChannel<AccorderingSOAPPortType> channel, string referId)
        {
            var response = GetAccordanceStatus(channel, referId);

            if (response == null)
                return false;
            if (response.get_status_response == null || response.get_status_response.documents_statusses == null)
                return false;

            // Only the first status is read, even if the response holds several.
            var accStatusResponse = response.get_status_response.documents_statusses.FirstOrDefault();
            if (accStatusResponse == null)
                return false;

            // Both properties are set before the success comparison, so a failing status is still
            // visible to the caller.
            LastAccordanceStatusCode = accStatusResponse.status.status_id;
            // Assumes the status has a description; a null description throws here, and the task
            // records the error.
            LastAccordanceStatusDescription = accStatusResponse.status.status_description.ToString();

            // An ordinal string comparison: an id with extra whitespace or a different form does
            // not count as success.
            if (accStatusResponse.status.status_id != this._getAccordanceStatusSuccessId)
                return false;

            return true;
        }

        /// <summary>
        /// Runs the accordance-status query synchronously and, like GetDeliveryStatus, records any
        /// failure in LastException and returns null.
        /// </summary>
        private WelraTraService.getStatusResponse GetAccordanceStatus(IClientChannel<AccorderingSOAPPortType> channel, string referId)
        {
            var request = RequestCreator.CreateAccordanceStatusRequest(referId, _userName, _password, _userDescription);

            try
            {
                return channel.Service.getStatus(request);
            }
            catch (Exception ex)
            {
                LastException = ex;
                return null;
            }
        }

        /// <summary>
        /// Called at the start of every operation so results from an earlier run cannot be mistaken
        /// for new ones.
        /// </summary>
        private void ResetLastStatusProperties()
        {
            LastException = null;
            LastAccordanceStatusCode = null;
            LastAccordanceStatusDescription = null;
            // A new list is created instead of clearing the old one, so a list a caller already
            // holds keeps its contents.
            this.PortalDeliveryState = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Polling helper. It returns true once the operation is done and false after sleeping
        /// interval milliseconds; e.g. polling with 500 in a loop checks about twice a second.
        /// </summary>
        public bool WaitForFinished(int interval)
        {
            if (_completed)
            {
                // LastException is not cleared after it is thrown, so every later call throws the
                // same exception until the next operation resets it.
                if (this.LastException != null)
                    throw this.LastException;
                return true;
            }
            // Blocks the calling thread. Thread.Sleep rejects negative values other than -1, and
            // -1 sleeps forever.
            Thread.Sleep(interval);
            return false;
        }

        /// <summary>
        /// Builds the completion callback for the asynchronous send. The callback captures the
        /// channel and becomes the only owner that disposes it once Begin has succeeded.
        /// </summary>
        private AsyncCallback CreateSendDocumentCallBack(IClientChannel<AccorderingSOAPPortType> channel)
        {
            this.LastException = null;
            // Set here, when the callback is built and before the send starts, so no poll can see
            // completion before the send has even begun.
            this._completed = false;

            return (result) =>
            {
				try
				{
                    Execute(channel, c =>
                    {
                        // Rethrows any fault or communication error from the send; the outer catch
                        // stores it in LastException.
                        var response = c.Service.EndsendDocuments(result);
                        // Only the first client's first document status is read, and only when
                        // both arrays are non-empty.
                        if (response.send_documents_response.clients_with_documents.Count() > 0 &&
                            response.send_documents_response.clients_with_documents[0].documents_statusses.Count() > 0)
                        {
                            LastAccordanceStatusDescription = response.send_documents_response.clients_with_documents[0].documents_statusses[0].status.status_description.ToString();
                        }
                    });
                }
				catch (Exception ex)
				{
					LastException = ex;
				}
                finally
                {
                    // Disposing first and then setting _completed means WaitForFinished reports
                    // done only after the channel is cleaned up.
                    if (channel != null)
                    {
                        channel.Dispose();
                        channel = null;
                    }
                    // Written last, after LastException, so the volatile write also publishes the
                    // error to the polling thread.
                    _completed = true;
                }
            };
        }

        /// <summary>
        /// Opens the configuration of the assembly that holds the service contract, or the
        /// executable's configuration when that assembly has no config file. It passes the result
        /// and the address to a new ClientChannel, which opens the service proxy at once.
        /// </summary>
        private IClientChannel<AccorderingSOAPPortType> CreateChannel()
        {
            System.Configuration.Configuration config = AssemblyConfigurationManager.OpenAssemblyConfiguration(typeof(WelraTraService.AccorderingSOAPPortType).Assembly);
            if (!config.HasFile)
                config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // new Uri throws UriFormatException for an address that is not a valid absolute URI.
            return new ClientChannel<AccorderingSOAPPortType>(config, new Uri(_address));
        }

        /// <summary>
        /// Runs an action against the channel and turns endpoint-not-found and timeout failures
        /// into a CommunicationException with a resource message. Other exceptions pass through
        /// unchanged.
        /// </summary>
        private static void Execute(IClientChannel<AccorderingSOAPPortType> channel, Action<IClientChannel<AccorderingSOAPPortType>> action)
        {
            try
            {
                action(channel);
            }
            catch (EndpointNotFoundException enfe)
            {
                // Disposes the channel before rethrowing. Setting the parameter to null only
                // clears this method's copy; the caller's variable still refers to the disposed
                // channel.
                if (channel != null)
                {
                    channel.Dispose();
                    channel = null;
                }

                // The message is formatted with the original error text, and the original
                // exception is kept as the inner exception.
                throw new CommunicationException(string.Format(System.Globalization.CultureInfo.CurrentCulture, WelraTra.Properties.Resources.ExceptionUnableToCreateWebServiceConnection, enfe.Message), enfe);
            }
            catch (TimeoutException te)
            {
                if (channel != null)
                {
                    channel.Dispose();
                    channel = null;
                }

                throw new CommunicationException(WelraTra.Properties.Resources.ExceptionWebServiceRequestTimeout, te);
            }
        }

    }

    /// <summary>
    /// Builds the request objects for the service and validates the avXbrl input before anything is
    /// sent.
    /// </summary>
    internal static class RequestCreator
    {
        /// <summary>
        /// Sent as the application name in every request's application_referer block.
        /// </summary>
        private const string _applicationName = "dranetia";

        /// <summary>
        /// Parses the avXbrl text and builds a send request with one client and one document.
        /// </summary>
        public static WelraTraService.sendDocumentsRequest CreateSendDocumentRequest(string xml, string userName, string password, string userDescription)
        {
            // Empty and null are both rejected, while null credentials give ArgumentNullException.
            if (string.IsNullOrEmpty(xml))
                throw new ArgumentException("xml is required");
            if (userName == null)
                throw new ArgumentNullException("userName");
            if (password == null)
                throw new ArgumentNullException("password");
            if (userDescription == null)
                throw new ArgumentNullException("userDescription");

            // XmlDocument.Load reads the whole string, so the reader can be disposed once the
            // request is built.
            using (StringReader reader = new StringReader(xml))
            {
                XmlDocument xmlDocument = new XmlDocument();
                try
                {
                    xmlDocument.Load(reader);
                }
                catch (XmlException ex)
                {
                    // Malformed XML becomes an XbrlSendException, with the parser's error kept as
                    // the inner exception.
                    throw new XbrlSendException(WelraTra.Properties.Resources.ExceptionAvXbrlNoXml, ex);
                }
                return LoadAvXbrl(xmlDocument, userName, password, userDescription);
            }
        }

        /// <summary>
        /// Builds a getStatus request that asks about exactly one reference id.
        /// </summary>
        public static WelraTraService.getStatusRequest CreateAccordanceStatusRequest(string referId, string userName, string password, string userDescription)
        {
            if (string.IsNullOrEmpty(referId))
                throw new ArgumentException("referId is required");
            if (userName == null)
                throw new ArgumentNullException("userName");
            if (password == null)
                throw new ArgumentNullException("password");
            if (userDescription == null)
                throw new ArgumentNullException("userDescription");

            // The generated wrapper type holds the schema request object that is actually
            // serialized.
            WelraTraService.getStatusRequest result = new WelraTraService.getStatusRequest();

            result.get_status_request = new WelraTraService.get_status_request()
            {
                application_referer = CreateApplicationReferer(),
                authentication = CreateAuthenticationType(userName, password, userDescription),
                document_ids = new WelraTraService.document_idsType()
                {
                    refer_id = new string[] { referId }
                },
            };

            return result;
        }

        /// <summary>
        /// Builds a getDeliveryStatussen request for a single reference id, with the same
        /// validation as the other request builders.
        /// </summary>
        public static WelraTraService.getDeliveryStatussenRequest CreateGetDeliveryStatussenRequest(string referId, string userName, string password, string userDescription)
        {
            if (string.IsNullOrEmpty(referId))
                throw new ArgumentException("referId is required");
            if (userName == null)
                throw new ArgumentNullException("userName");
            if (password == null)
                throw new ArgumentNullException("password");
            if (userDescription == null)
                throw new ArgumentNullException("userDescription");

            var result = new WelraTraService.getDeliveryStatussenRequest();

            result.get_delivery_statussen_request = new WelraTraService.get_delivery_statussen_request()
            {
                application_referer = CreateApplicationReferer(),
                authentication = CreateAuthenticationType(userName, password, userDescription),
                document_id = new WelraTraService.document_idType()
                {
                    refer_id = referId
                }
            };

            return result;
        }
        
        /// <summary>
        /// Builds the request for delivery messages by reference id, validated and filled in the
        /// same way as the delivery-status request.
        /// </summary>
        public static WelraTraService.getDeliveryMededelingenRequest CreateGetDeliveryMessagesRequest(string referId, string userName, string password, string userDescription)
        {
            if (string.IsNullOrEmpty(referId))
                throw new ArgumentException("referId is required");
            if (userName == null)
                throw new ArgumentNullException("userName");
            if (password == null)
                throw new ArgumentNullException("password");
            if (userDescription == null)
                throw new ArgumentNullException("userDescription");

            var result = new WelraTraService.getDeliveryMededelingenRequest();

            result.get_delivery_mededelingen_request = new WelraTraService.get_delivery_mededelingen_request()
            {
                application_referer = CreateApplicationReferer(),
                authentication = CreateAuthenticationType(userName, password, userDescription),
                document_id = new WelraTraService.document_idType()
                {
                    refer_id = referId
                }
            };

            return result;
        }

        /// <summary>
        /// Assembles the send request. CreateDocumentsType does all the avXbrl validation and can
        /// throw XbrlSendException.
        /// </summary>
        private static WelraTraService.sendDocumentsRequest LoadAvXbrl(XmlDocument doc, string userName, string password, string userDescription)
        {
            WelraTraService.sendDocumentsRequest request = new WelraTraService.sendDocumentsRequest();
            var schemaRequest = new WelraTraService.send_documents_request();
            request.send_documents_request = schemaRequest;

            schemaRequest.application_referer = CreateApplicationReferer();
            schemaRequest.clients_with_documents = CreateDocumentsType(doc);
            schemaRequest.authentication = CreateAuthenticationType(userName, password, userDescription);

            return request;
        }

        private static WelraTraService.application_refererType CreateApplicationReferer()
        {
            // The version reported to the service is the version of the assembly that holds the
            // service contract.
            string version = typeof(WelraTraService.AccorderingSOAPPortType).Assembly.GetName().Version.ToString();

            return new WelraTraService.application_refererType()
            {
                name = _applicationName,
                version = version
            };
        }

        private static WelraTraService.authenticationType CreateAuthenticationType(string userName, string password, string userDescription)
        {
            // The password is put into password_md5 exactly as it was passed to the client.
            return new WelraTraService.authenticationType()
            {
                password_md5 = password,
                username = userName,
                sending_user_description = userDescription
            };
        }

        /// <summary>
        /// Requires exactly one non-empty identifier among fiscalNumber, cocNumber and taxNumber.
        /// For example, filling both fiscalNumber and cocNumber throws in the cocNumber block
        /// because an identification already exists.
        /// </summary>
        private static WelraTraService.clientWithDocumentsType[] CreateDocumentsType(XmlDocument doc)
        {
            // The XPath paths are relative to the document node, so the avXbrl element must be the
            // root.
            XmlNode fiscalNode = doc.SelectSingleNode("avXbrl/fiscalNumber");
            XmlNode cocNode = doc.SelectSingleNode("avXbrl/cocNumber");
            XmlNode taxNode = doc.SelectSingleNode("avXbrl/taxNumber");

            WelraTraService.clientIdentificationType clientIdentification = null;

            // An element that is present but empty counts as absent.
            if (fiscalNode != null && !string.IsNullOrEmpty(fiscalNode.InnerText))
            {
                if (clientIdentification != null)
                    throw new XbrlSendException(WelraTra.Properties.Resources.ExceptionAvXbrlClientIdentificationNotUnique);
                clientIdentification = new WelraTraService.clientIdentificationType()
                {
                    fiscal_number = fiscalNode.InnerText,
                };
            }
            if (cocNode != null && !string.IsNullOrEmpty(cocNode.InnerText))
            {
                if (clientIdentification != null)
                    throw new XbrlSendException(WelraTra.Properties.Resources.ExceptionAvXbrlClientIdentificationNotUnique);
                clientIdentification = new WelraTraService.clientIdentificationType()
                {
                    kvk_number = cocNode.InnerText,
                };
            }
            if (taxNode != null && !string.IsNullOrEmpty(taxNode.InnerText))
            {
                if (clientIdentification != null)
                    throw new XbrlSendException(WelraTra.Properties.Resources.ExceptionAvXbrlClientIdentificationNotUnique);
                clientIdentification = new WelraTraService.clientIdentificationType()
                {
                    obnumber_or_lhnumber_including_suffix = taxNode.InnerText,
                };
            }
            // No identifier at all throws a separate error from the duplicate case.
            if (clientIdentification == null)
                throw new XbrlSendException(WelraTra.Properties.Resources.ExceptionAvXbrlNoClientIdentification);

            // Document validation runs only after the client identification has passed.
            var documents = CreateDocumentType(doc);

            // The request always carries exactly one client with the documents built from this
            // avXbrl.
            WelraTraService.clientWithDocumentsType[] clients = new WelraTraService.clientWithDocumentsType[]
            {
                new WelraTraService.clientWithDocumentsType()
                {
                    client_identification = clientIdentification,
                    documents = documents
                }
            };
			
            return clients;
        }


        /// <summary>
        /// Builds the single document entry from the avXbrl elements. It validates required
        /// elements first, then chooses between annual-report dates and year and period based on
        /// type_id.
        /// </summary>
        private static WelraTraService.documentType[] CreateDocumentType(XmlDocument doc)
        {
            // Ensures the six required elements exist, so the InnerText reads below cannot hit a
            // null node.
            ValidateAvXbrl(doc);

            string document_type = doc.SelectSingleNode("avXbrl/type_id").InnerText;
            string document_id = doc.SelectSingleNode("avXbrl/refer_id").InnerText;

            // The XBRL content is sent as UTF-8 bytes of its inner XML; the outer avXbrl wrapper
            // is not included.
            UTF8Encoding encoding = new UTF8Encoding();

            // The file_format element is checked by ValidateAvXbrl, but the format sent is always
            // xbrl. The non-publishing part is always sent as pdf.
            var result = new WelraTraService.documentType()
            {
                refer_id = document_id,
                type_id = document_type,
                file_format = WelraTraService.file_formatType.xbrl,
                file_name = "data.xbrl",
                file = encoding.GetBytes(doc.SelectSingleNode("avXbrl/xbrlContent").InnerXml),
                validate_xbrl = false,
                non_publishing_part_file_name = doc.SelectSingleNode("avXbrl/file_name").InnerText,
                non_publishing_part_file_format = WelraTraService.non_publishing_part_file_formatType.pdf,
                non_publishing_part_file = Convert.FromBase64String(doc.SelectSingleNode("avXbrl/file").InnerText),
                non_publishing_part_file_formatSpecified = true
            };

            // Type id "25" takes its reporting period from the XBRL context. Every other type id
            // must supply year and period elements instead.
            if (document_type == "25")
            {
                // The XBRL content is loaded as its own document, so the dates below are read from
                // that content.
                var XbrlDoc = new XmlDocument();
                XbrlDoc.LoadXml(doc.SelectSingleNode("avXbrl/xbrlContent").InnerXml);

                // Registers the XBRL instance namespace under the prefix xbrli. The XPath queries
                // below need that prefix to match namespaced elements.
                var nsmgr = new XmlNamespaceManager(doc.NameTable);
                nsmgr.AddNamespace("xbrli", "http://www.xbrl.org/2003/instance");
                // The check searches the whole outer document with "//"; the xbrl element sits
                // inside xbrlContent there.
                if (doc.SelectSingleNode("//xbrli:xbrl/xbrli:context/xbrli:period/xbrli:startDate", nsmgr) == null)
                    throw new XbrlSendException(string.Format(System.Globalization.CultureInfo.CurrentCulture, WelraTra.Properties.Resources.ExceptionXbrlElementNotFound, "xbrli:xbrl/xbrli:context/xbrli:period/xbrli:startDate"));
                if (doc.SelectSingleNode("//xbrli:xbrl/xbrli:context/xbrli:period/xbrli:endDate", nsmgr) == null)
                    throw new XbrlSendException(string.Format(System.Globalization.CultureInfo.CurrentCulture, WelraTra.Properties.Resources.ExceptionXbrlElementNotFound, "xbrli:xbrl/xbrli:context/xbrli:period/xbrli:endDate"));

                // Dates are parsed with the invariant culture, so the result does not depend on
                // the machine's regional settings. Text that cannot be parsed throws
                // FormatException.
                result.annual_report_startdate = DateTime.Parse(XbrlDoc.SelectSingleNode("//xbrli:xbrl/xbrli:context/xbrli:period/xbrli:startDate", nsmgr).InnerText, System.Globalization.CultureInfo.InvariantCulture);
                result.annual_report_startdateSpecified = true;
                result.annual_report_enddate = DateTime.Parse(XbrlDoc.SelectSingleNode("//xbrli:xbrl/xbrli:context/xbrli:period/xbrli:endDate", nsmgr).InnerText, System.Globalization.CultureInfo.InvariantCulture);
                result.annual_report_enddateSpecified = true;
            }
            else
            {
                // The year and period text is sent unchanged, without parsing.
                if (doc.SelectSingleNode("avXbrl/year") == null)
                    throw new XbrlSendException(string.Format(System.Globalization.CultureInfo.CurrentCulture, WelraTra.Properties.Resources.ExceptionAvXbrlElementNotFound, "avXbrl/year"));
                if (doc.SelectSingleNode("avXbrl/period") == null)
                    throw new XbrlSendException(string.Format(System.Globalization.CultureInfo.CurrentCulture, WelraTra.Properties.Resources.ExceptionAvXbrlElementNotFound, "avXbrl/period"));

                result.year = doc.SelectSingleNode("avXbrl/year").InnerText;
                result.period = doc.SelectSingleNode("avXbrl/period").InnerText;
            }

            // payment_reference is optional and left unset when the element is absent.
            if (doc.SelectSingleNode("avXbrl/payment_reference") != null)
                result.payment_reference = doc.SelectSingleNode("avXbrl/payment_reference").InnerText;


            // Always a one-element array, matching the single client built by CreateDocumentsType.
            return new WelraTraService.documentType[] { result };
        }

        /// <summary>
        /// Checks that each required avXbrl element exists and stops at the first missing one. Only
        /// presence is checked; an element with empty text passes.
        /// </summary>
        private static void ValidateAvXbrl(XmlDocument doc)
        {
            if (doc.SelectSingleNode("avXbrl/file_format") == null)
                throw new XbrlSendException(string.Format(System.Globalization.CultureInfo.CurrentCulture, WelraTra.Properties.Resources.ExceptionAvXbrlElementNotFound, "avXbrl/file_format"));
            if (doc.SelectSingleNode("avXbrl/type_id") == null)
                throw new XbrlSendException(string.Format(System.Globalization.CultureInfo.CurrentCulture, WelraTra.Properties.Resources.ExceptionAvXbrlElementNotFound, "avXbrl/type_id"));
            if (doc.SelectSingleNode("avXbrl/refer_id") == null)
                throw new XbrlSendException(string.Format(System.Globalization.CultureInfo.CurrentCulture, WelraTra.Properties.Resources.ExceptionAvXbrlElementNotFound, "avXbrl/refer_id"));
            if (doc.SelectSingleNode("avXbrl/xbrlContent") == null)
                throw new XbrlSendException(string.Format(System.Globalization.CultureInfo.CurrentCulture, WelraTra.Properties.Resources.ExceptionAvXbrlElementNotFound, "avXbrl/xbrlContent"));
            if (doc.SelectSingleNode("avXbrl/file_name") == null)
                throw new XbrlSendException(string.Format(System.Globalization.CultureInfo.CurrentCulture, WelraTra.Properties.Resources.ExceptionAvXbrlElementNotFound, "avXbrl/file_name"));
            if (doc.SelectSingleNode("avXbrl/file") == null)
                throw new XbrlSendException(string.Format(System.Globalization.CultureInfo.CurrentCulture, WelraTra.Properties.Resources.ExceptionAvXbrlElementNotFound, "avXbrl/file"));
        }
    }
}
