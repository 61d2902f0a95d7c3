/*
 * Shapes the XML request that lists one entity's inbox or outbox documents a page at a time: the
 * entity id, the page size, the paging key and optional filters. The two root classes add no
 * members. XmlSerializer names the root element after the class, so only that name tells an inbox
 * listing from an outbox one.
 */
using System;
using System.Xml.Serialization;

namespace EConnectApi.Definitions
{
    /// <summary>
    /// A date range on one timestamp; both bounds are nullable, so either one may be left unset.
    /// </summary>
    public class TimeSpanFilter
    {
        public DateTime? From { get; set; }
        public DateTime? To { get; set; }
    }

    /// <summary>
    /// A null member is no restriction on that field.
    /// </summary>
    public class GetDocumentsFiltersBase
    {
        public TimeSpanFilter CreatedDateTime { get; set; }
        public TimeSpanFilter ModifiedDateTime { get; set; }
        public Boolean? IsRead { get; set; }
        public Int32? IsTask { get; set; }
        public String ConsignmentId { get; set; }
        public String ConsignmentName { get; set; }
        public String DocumentId { get; set; }
        public String DocumentTemplateId { get; set; }
        public String DocumentTemplateName { get; set; }
        public String DocumentViewerId { get; set; }
        public String DocumentViewerName { get; set; }
        public String ExternalId { get; set; }
        public String LatestStatus { get; set; }
        public String LatestStatusCode { get; set; }
        public String LatestStatusInfo { get; set; }
        public String MasterTemplateId { get; set; }
        public String MasterTemplateName { get; set; }
        public String ReceiverEntityId { get; set; }
        public String ReceiverEntityName { get; set; }
        public String SenderAccountId { get; set; }
        public String SenderAccountName { get; set; }
        public String SenderEntityId { get; set; }
        public String SenderEntityName { get; set; }
        public String SenderUserId { get; set; }
        public String SenderUserName { get; set; }
        public String StandardTemplateId { get; set; }
        public String StandardTemplateName { get; set; }
        public String Subject { get; set; }
        public String TemplateSchemaId { get; set; }
        public String TrackingMessage { get; set; }
    }

    public class GetDocumentsFromEntityBase
    {
        public String EntityId { get; set; }
        /// <summary>
        /// A Byte, so one page can ask for at most 255 documents.
        /// </summary>
        public Byte Limit { get; set; }
        /// <summary>
        /// The startrowrange of the previous page; null for the first page.
        /// </summary>
        public String StartRowRange { get; set; }
        /// <summary>
        /// A null value leaves the Filters element out of the request; when set, it is written as a
        /// nested element with one child per non-null property.
        /// </summary>
        public GetDocumentsFiltersBase Filters { get; set; }
    }

    /// <summary>
    /// AnonymousType keeps the class from being a named schema type, and the root element is
    /// GetInboxDocumentsFromEntity, in no namespace.
    /// </summary>
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class GetInboxDocumentsFromEntity : GetDocumentsFromEntityBase
    {
    }

    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class GetOutboxDocumentsFromEntity : GetDocumentsFromEntityBase
    {
    }
}
