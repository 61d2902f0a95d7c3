/*
 * Public entry point that checks its arguments and hands each call to a service resolved from
 * ServiceLocator: IRegisterAutoReport for registration and IMessageSender for sending a VAT
 * message. The class keeps no fields, so each call resolves its service afresh. Each method either
 * returns true or lets an exception escape, and none returns false. Callers therefore learn of
 * failure only through exceptions, such as the AutoReportException that the shown
 * RegisterAutoReport and MessageSender throw on any HTTP status other than 200 or 204. Argument
 * checks run before the service is resolved, so a rejected argument never reaches the network.
 */
namespace Galbemex.AutoReport
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    using Galbemex.AutoReport.Register;

    public sealed class AutoReportClient : IAutoReportClient
    {
        /// <summary>
        /// Takes no dependencies; services are looked up through ServiceLocator when a method runs,
        /// not through the constructor.
        /// </summary>
        public AutoReportClient()
        {
        }

        /// <summary>
        /// Registers AutoReport as an application for the access point and registers queues for it
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public bool RegisterApplication( RequestSetting settings, string key, string code, string version )
        {
            // Checks run in parameter order, so when several arguments are bad, the first one in
            // the signature decides which exception is thrown.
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

            // Application registration runs before queue registration, and if it throws, no queue
            // call is made.
            IRegisterAutoReport registerClient = ServiceLocator.Resolve<IRegisterAutoReport>();
            registerClient.RegisterApplication( settings, key, code, version );
            registerClient.RegisterQueues( settings, key, code );
            // Reached only when both calls return without throwing.
            return true;
        }

        /// <summary>
        /// Registers Company at the access point and enables the AutoReport application for that company
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public bool RegisterCompany( RequestSetting settings, string key, string code, Company company )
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

            // Unlike RegisterCompanies, this registers neither the application nor its queues;
            // only the company post and, if needed, its activation happen here.
            IRegisterAutoReport registerClient = ServiceLocator.Resolve<IRegisterAutoReport>();
            registerClient.RegisterCompany( settings, key, code, company );
            return true;
        }

        /// <summary>
        /// Registers Companies at the access point and enables the AutoReport application for that companies
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public bool RegisterCompanies( RequestSetting settings, string key, string code, AutoReportCompanies companies, string version )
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

            // An empty Companies list passes this check: the application and queues are still
            // registered, and the batch and activation steps then send nothing for companies.
            if( companies == null )
            {
                throw new ArgumentNullException( "companies" );
            }

            if( string.IsNullOrEmpty( version ) )
            {
                throw new ArgumentException( "version is mandatory" );
            }

            // Runs application, then queues, then companies; a throw at any step skips the later
            // ones, and this code does not undo requests already sent.
            IRegisterAutoReport registerClient = ServiceLocator.Resolve<IRegisterAutoReport>();
            registerClient.RegisterApplication( settings, key, code, version );
            registerClient.RegisterQueues( settings, key, code );
            registerClient.RegisterCompanies( settings, key, code, companies );
            return true;
        }

        /// <summary>
        /// Sends message to Vismanet message queue
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public bool SendMessage( RequestSetting settings, string vatMessage, string applicationIdentifier, string organizationNumber )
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

            // The send call returns nothing, so true here only means it did not throw; the shown
            // MessageSender throws on any status other than 200 or 204.
            IMessageSender senderClient = ServiceLocator.Resolve<IMessageSender>();
            senderClient.SendMessage( settings, vatMessage, applicationIdentifier, organizationNumber );
            return true;
        }
    }
}
