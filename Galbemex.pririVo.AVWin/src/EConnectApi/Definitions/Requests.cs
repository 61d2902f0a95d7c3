/*
 * Defines the small XML requests and replies that read one document by ExternalId, set an inbox
 * document's status, and ask for integration credentials. Each root element is named after its
 * class and has no namespace.
 */
using System;
using System.Xml.Serialization;

namespace EConnectApi.Definitions
{
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class GetInboxDocument
    {
        public String ExternalId { get; set; }
    }

    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class GetOutboxDocument
    {
        public String ExternalId { get; set; }
    }

    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class SetInboxDocumentStatus
    {
        public String ExternalId { get; set; }
        public String StatusCode { get; set; }
    }

    /// <summary>
    /// Returns the ExternalId together with the latest status code and status text.
    /// </summary>
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class SetInboxDocumentStatusResponse
    {
        public String ExternalId { get; set; }
        public String LatestStatusCode { get; set; }
        public String LatestStatus { get; set; }
    }

    /// <summary>
    /// Starts an integration request; RequestIntegrationCredentials then sends the
    /// IntegrationRequestId from its reply.
    /// </summary>
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class RequestAppIntegration
    {
        public String To { get; set; }
        public String EmailAdress { get; set; }
        public Boolean PayByRequester { get; set; }
    }

    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class RequestAppIntegrationResponse
    {
        public String IntegrationRequestId { get; set; }
    }

    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class RequestIntegrationCredentials
    {
        public String IntegrationRequestId { get; set; }
    }

    /// <summary>
    /// Status is "Pending" or "Approved"; the credentials are set only once approved.
    /// </summary>
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class RequestIntegrationCredentialsResponse
    {
        /// <summary>
        /// ConsumerKey, ConsumerSecret and RequesterId have the same names as the settable
        /// properties of EConnectClientConfigBase that the client reads.
        /// </summary>
        public String IntegrationRequestId { get; set; }
        public String Status { get; set; }
        public String ConsumerKey { get; set; }
        public String ConsumerSecret { get; set; }
        public String RequesterId { get; set; }
    }
}
