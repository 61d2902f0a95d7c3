/*
 * Wraps a VAT message in a GalbemexNetMessage envelope and posts it as JSON to the
 * vismanetmessages resource through the ACS client from the injected factory. Only HTTP 200 or 204
 * counts as success. Any other status, or a request that got no status at all, is turned into an
 * AutoReportException by HandleError. Unlike the access-point requests in RegisterAutoReport, no
 * license headers are added here.
 */
namespace Galbemex.AutoReport
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Net;

    using RestSharp;

    using DraneTia.Shared.Utility.DependencyInjection;

	using Galbemex.AutoReport.Register;

    /// <summary>
    /// Sends a message to Galbemex.net
    /// </summary>
    [Service]
    public class MessageSender : IMessageSender
    {
        /// <summary>
        /// Stored as given in the constructor; a null factory fails only when SendMessage calls
        /// CreateAcsClient on it.
        /// </summary>
        private IRestClientFactory _clientFactory;
        /// <summary>
        /// Initializes an instance of <see cref="MessageSender"/>
        /// </summary>
        public MessageSender( IRestClientFactory clientFactory )
        {
            _clientFactory = clientFactory;
        }

        /// <summary>
        /// Sends message
        /// </summary>
        [SuppressMessage( "Microsoft.Usage", "CA2234:PassSystemUriObjectsInsteadOfStrings" )]
        public void SendMessage( RequestSetting settings, string vatMessage, string applicationIdentifier, string organizationNumber )
        {
            if( settings == null )
            {
                throw new ArgumentNullException( "settings" );
            }

            if( string.IsNullOrEmpty( vatMessage ) )
            {
                throw new ArgumentException( "vatMessage is mandatory" );
            }

            if( string.IsNullOrEmpty( applicationIdentifier ) )
            {
                throw new ArgumentException( "applicationIdentifier is mandatory" );
            }

            if( string.IsNullOrEmpty( organizationNumber ) )
            {
                throw new ArgumentException( "organizationNumber is mandatory" );
            }

            var message = new GalbemexNetMessage();
            // A new GUID on each call, so sending the same VAT text twice gives two distinct
            // message ids.
            message.MessageId = Guid.NewGuid().ToString();
            message.ApplicationIdentifier = applicationIdentifier;
            // Country code and both message type strings are fixed for every message; only the
            // application identifier, organization number and body vary per call. Fields not set
            // here keep their defaults (null, false or 0).
            message.CountryCode = "NL";
            message.OrganizationNumber = organizationNumber;
            message.ProtocolMessageType = "master.sync";
            message.PayloadMessageType = "Galbemex.OnDemand.AutoReport.Report";
            message.IsRequestResponse = true;
            message.Body = vatMessage;
    
            IRestClient client = _clientFactory.CreateAcsClient(settings);
            var request = new RestRequest( "vismanetmessages", Method.POST ) { RequestFormat = DataFormat.Json };
            request.AddBody( message );
            IRestResponse response = client.Execute( request );

            // Any other code, even another 2xx such as 201, goes to HandleError.
            if( response.StatusCode != HttpStatusCode.OK && response.StatusCode != HttpStatusCode.NoContent )
            {
                HandleError( response );
            }
        }

        /// <summary>
        /// Throws an exception
        /// </summary>
        private static void HandleError( IRestResponse response )
        {
            var message = string.Empty;
            // A status of 0 means no HTTP status came back, so the text falls back to the
            // transport exception, then to RestSharp's error message, and stays empty if neither
            // is set. With a status, the text reads like "BadRequest - Bad Request": the enum
            // name, then the server's description.
            if( response.StatusCode != 0 )
            {
                message = string.Format( CultureInfo.InvariantCulture, "{0} - {1}", response.StatusCode, response.StatusDescription );
            }
            else if( response.ErrorException != null )
            {
                message = response.ErrorException.Message;
            }
            else if( !String.IsNullOrEmpty( response.ErrorMessage ) )
            {
                message = response.ErrorMessage;
            }

            // Always throws, so HandleError never returns to its caller.
            throw new AutoReportException( message );
        }
    }
}
