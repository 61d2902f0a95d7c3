/*
 * Talks to two clients from the injected factory: the access-point client from Create, whose
 * requests all pass through AddHeader, and the ACS client from CreateAcsClient, used here only to
 * read the queue list. RegisterApplication posts the release version, and RegisterQueues copies
 * each ACS queue name to the access point. The company methods post company data, then look up
 * each company and activate the application type only where its key is not already listed. Every
 * call accepts only 200 or 204 and otherwise throws AutoReportException, stopping at the first
 * failure without undoing earlier requests.
 */
namespace Galbemex.AutoReport.Register
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Net;

    using RestSharp;
    using RestSharp.Serializers;

    using DraneTia.Shared.Utility.DependencyInjection;

    [Service]
    public sealed class RegisterAutoReport : IRegisterAutoReport
    {
        /// <summary>
        /// Invariant key that is written into activation requests and also searched for in a
        /// company's activated applications. Both uses read this one constant, and if they
        /// differed, every company would be activated again on each run.
        /// </summary>
        private const string draneTiaApplicationKey = "YOUR-APPLICATION-TYPE-KEY";
        /// <summary>
        /// Each method creates its own clients through this factory, so one call may create
        /// several; RegisterCompany, for example, creates one itself and another inside
        /// IsAutoReportApplication.
        /// </summary>
        private IRestClientFactory _clientFactory;

        public RegisterAutoReport( IRestClientFactory clientFactory )
        {
            _clientFactory = clientFactory;
        }

        /// <summary>
        /// Register application
        /// </summary>
        [SuppressMessage( "Microsoft.Performance", "CA1822:MarkMembersAsStatic" )]
        public void RegisterApplication( RequestSetting settings, string key, string code, string version )
        {
            if( settings == null )
            {
                throw new ArgumentNullException( "settings" );
            }

            if( string.IsNullOrEmpty( key ) )
            {
                throw new ArgumentException( "key is mandatory" );
            }

            if( string.IsNullOrEmpty( code ) )
            {
                throw new ArgumentException( "code is mandatory" );
            }

            if( string.IsNullOrEmpty( version ) )
            {
                throw new ArgumentException( "version is mandatory" );
            }

            IRestClient restClient = _clientFactory.Create( settings );
            var request = new RestRequest( "applicationInstance/tunnel", Method.POST );
            AddHeader( request, key, code );
            // The serializer must be set before AddBody, which serializes the body at that call
            // using the request's current serializer and format.
            request.JsonSerializer = new RestSharpJsonNetSerializer();
            request.AddBody( new ApplicationInstance { applicationReleaseName = version } );

            IRestResponse response = restClient.Execute( request );
            if( response.StatusCode != HttpStatusCode.OK && response.StatusCode != HttpStatusCode.NoContent )
            {
                HandleError( response );
            }
        }

        /// <summary>
        /// Register queues to AccessPoint
        /// </summary>
        [SuppressMessage( "Microsoft.Usage", "CA2234:PassSystemUriObjectsInsteadOfStrings" )]
        public void RegisterQueues( RequestSetting settings, string key, string code )
        {
            if( settings == null )
            {
                throw new ArgumentNullException( "settings" );
            }

            if( string.IsNullOrEmpty( key ) )
            {
                throw new ArgumentException( "key is mandatory" );
            }

            if( string.IsNullOrEmpty( code ) )
            {
                throw new ArgumentException( "code is mandatory" );
            }

            IRestClient restClient = _clientFactory.Create( settings );
            // The queue list is read from the ACS side, while each queue is written to the access
            // point with the license headers; the ACS request goes without them.
            IRestClient acsClient = _clientFactory.CreateAcsClient( settings );

            // No method is given, so this is a GET; the response body is deserialized into a list
            // of GalbemexNetQueue.
            var request = new RestRequest( "vismanetqueues" );
            
            IRestResponse<System.Collections.Generic.List<GalbemexNetQueue>> response = acsClient.Execute<System.Collections.Generic.List<GalbemexNetQueue>>( request );
            if( response.StatusCode != HttpStatusCode.OK && response.StatusCode != HttpStatusCode.NoContent )
            {
                HandleError( response );
            }

            // One POST per queue, in list order; the first failed post throws, and the queues
            // before it have already been sent.
            foreach( GalbemexNetQueue galbemexNetQueue in response.Data )
            {
                var queue = new Queue { Name = galbemexNetQueue.Name };

                // Rebuilt for each queue because a RestRequest keeps the headers and body added to
                // it.
                request = new RestRequest( "applicationInstance/queue", Method.POST );
                AddHeader( request, key, code );
                request.JsonSerializer = new RestSharpJsonNetSerializer();
                request.AddBody( queue );

                IRestResponse queueResponse = restClient.Execute( request );
                if( queueResponse.StatusCode != HttpStatusCode.OK && queueResponse.StatusCode != HttpStatusCode.NoContent )
                {
                    HandleError( queueResponse );
                }
            }
        }

        /// <summary>
        /// Registers all companies and enables the AutoReport application for the companies
        /// </summary>
        public void RegisterCompanies( RequestSetting settings, string key, string code, AutoReportCompanies companies )
        {
            if( settings == null )
            {
                throw new ArgumentNullException( "settings" );
            }

            if( string.IsNullOrEmpty( key ) )
            {
                throw new ArgumentException( "key is mandatory" );
            }

            if( string.IsNullOrEmpty( code ) )
            {
                throw new ArgumentException( "code is mandatory" );
            }

            if( companies == null )
            {
                throw new ArgumentNullException( "companies" );
            }

            IRestClient client = _clientFactory.Create( settings );

            // Companies are posted in batches of RegisterBatchSize (default 100), each wrapped in
            // a new AutoReportCompanies so the body has the same shape as a single-company post.
            // With 250 companies, that is three posts of 100, 100 and 50.
            ListHelper.ExecuteInBatches( companies.Companies, s =>
                {
                    var request = new RestRequest( "company", Method.POST );
                    AddHeader( request, key, code );
                    request.JsonSerializer = new RestSharpJsonNetSerializer();
                    var c = new AutoReportCompanies();
                    c.Companies.AddRange( s );
                    request.AddBody( c );

                    IRestResponse response = client.Execute( request );
                    if( response.StatusCode != HttpStatusCode.OK && response.StatusCode != HttpStatusCode.NoContent )
                    {
                        HandleError( response );
                    }
                },
                Properties.Settings.Default.RegisterBatchSize );

            // Starts only after every batch post has succeeded and runs per company in list order:
            // one GET to check, then a POST only when the key is missing. N companies cost N GETs
            // plus up to N POSTs; a failure mid-list leaves later companies unchecked.
            foreach( Company company in companies.Companies )
            {
                if( !IsAutoReportApplication( settings, key, code, company ) )
                {
                    var request = new RestRequest( "applicationType/activate", Method.POST );
                    AddHeader( request, key, code );

                    var application = new Application();
                    application.ApplicationTypeInvariantKey = draneTiaApplicationKey;
                    application.CompanyExternalId = company.ExternalId;
                    request.JsonSerializer = new RestSharpJsonNetSerializer();
                    request.AddBody( application );

                    IRestResponse response = client.Execute( request );
                    if( response.StatusCode != HttpStatusCode.OK && response.StatusCode != HttpStatusCode.NoContent )
                    {
                        HandleError( response );
                    }
                }
            }
        }

        /// <summary>
        /// Register new company and enables the AutoReport application for the company
        /// </summary>
        public void RegisterCompany( RequestSetting settings, string key, string code, Company company )
        {
            if( settings == null )
            {
                throw new ArgumentNullException( "settings" );
            }

            if( string.IsNullOrEmpty( key ) )
            {
                throw new ArgumentException( "key is mandatory" );
            }

            if( string.IsNullOrEmpty( code ) )
            {
                throw new ArgumentException( "code is mandatory" );
            }

            if( company == null )
            {
                throw new ArgumentNullException( "company" );
            }

            // Register new company
            var companies = new AutoReportCompanies();
            // The single company goes out in the same wrapper shape the batch path uses, as a
            // one-item companies list.
            companies.Companies.Add( company );

            IRestClient client = _clientFactory.Create( settings );
            var request = new RestRequest( "company", Method.POST );
            AddHeader( request, key, code );
            request.JsonSerializer = new RestSharpJsonNetSerializer();
            request.AddBody( companies );

            IRestResponse response = client.Execute( request );
            if( response.StatusCode != HttpStatusCode.OK && response.StatusCode != HttpStatusCode.NoContent )
            {
                HandleError( response );
            }

            // Enable Autoreport application
            if( !IsAutoReportApplication( settings, key, code, company ) )
            {
                // Same activation request as in RegisterCompanies, keyed by the company's
                // ExternalId and the fixed application key.
                request = new RestRequest( "applicationType/activate", Method.POST );
                AddHeader( request, key, code );

                var application = new Application();
                application.ApplicationTypeInvariantKey = draneTiaApplicationKey;
                application.CompanyExternalId = company.ExternalId;
                request.JsonSerializer = new RestSharpJsonNetSerializer();
                request.AddBody( application );

                response = client.Execute( request );
                if( response.StatusCode != HttpStatusCode.OK && response.StatusCode != HttpStatusCode.NoContent )
                {
                    HandleError( response );
                }
            }
        }

        private static void HandleError( IRestResponse response )
        {
            var message = string.Empty;
            // Builds the same text as MessageSender.HandleError: the status and its description
            // when a status exists, otherwise the transport exception or error message, otherwise
            // empty.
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

            throw new AutoReportException( message );
        }

        /// <summary>
        /// Fetches company/{ExternalId}, with the id appended as is, through a newly created
        /// client, and throws on any status other than 200 or 204 before Data is read. Returns true
        /// when any activated application's invariant key equals draneTiaApplicationKey under
        /// string.Equals, which is ordinal and case-sensitive.
        /// </summary>
        private bool IsAutoReportApplication( RequestSetting settings, string key, string code, Company company )
        {
            var request = new RestRequest( "company/" + company.ExternalId, Method.GET );
            AddHeader( request, key, code );
            IRestClient client = _clientFactory.Create( settings );

            IRestResponse<ActivatedApplicationsData> response = client.Execute<ActivatedApplicationsData>( request );
            if( response.StatusCode != HttpStatusCode.OK && response.StatusCode != HttpStatusCode.NoContent )
            {
                HandleError( response );
            }

            ActivatedApplicationsData companyData = response.Data;

            return companyData.ActivatedApplications.Exists( d => d.ApplicationType.InvariantKey.Equals( draneTiaApplicationKey ) );
        }

        /// <summary>
        /// Every access-point request goes through this: it sets JSON as the body format, adds
        /// three fixed service headers, and sends the key as the license header and the code as
        /// X-GALBEMEX-URI. Requests to the ACS client never get these headers.
        /// </summary>
        private static void AddHeader( RestRequest request, string key, string code )
        {
            request.RequestFormat = DataFormat.Json;
            request.AddHeader( "ipp-application-type", "ODPCore" );
            request.AddHeader( "ipp-service-type", "OnPremiseIntegration" );
            request.AddHeader( "ipp-service-release", "1.0" );
            request.AddHeader( "X-GALBEMEX-LICENSE-KEY", key );
            request.AddHeader( "X-GALBEMEX-URI", code );
        }
    }
}
