/*
 * Holds one listed inbox or outbox document in a type that COM callers can use. It has the same
 * properties as DocumentBase, except that Rowkey is spelled RowKey here.
 */
using System;
using System.Runtime.InteropServices;

namespace Galbemex.pririVo.AVWin
{
    /// <summary>
    /// One inbox or outbox document as listed for COM callers.
    /// </summary>
    [ComVisible(true)]
    public class Document
    {
        public String ConsignmentId { get; set; }
        public String ConsignmentName { get; set; }
        /// <summary>
        /// Uses the same nullable types as DocumentBase, so an unset value can be carried as null
        /// rather than a default.
        /// </summary>
        public DateTime? CreatedDateTime { get; set; }
        public String DocumentId { get; set; }
        public String DocumentViewerId { get; set; }
        public String DocumentViewerName { get; set; }
        public String ExternalId { get; set; }
        public Boolean? IsRead { get; set; }
        public Int32? IsTask { get; set; }
        public String LatestStatus { get; set; }
        public String LatestStatusCode { get; set; }
        public String LatestStatusInfo { get; set; }
        public String PossibleStatuses { get; set; }
        public String ReceiverEntityId { get; set; }
        public String ReceiverEntityName { get; set; }
        /// <summary>
        /// Differs in case from DocumentBase.Rowkey, so copying members by exact name would leave
        /// it unset.
        /// </summary>
        public String RowKey { get; set; }
        public String SenderAccountId { get; set; }
        public String SenderAccountName { get; set; }
        public String SenderEntityId { get; set; }
        public String SenderEntityName { get; set; }
        public String SenderUserId { get; set; }
        public String SenderUserName { get; set; }
        public String StandardTemplateId { get; set; }
        public String StandardTemplateName { get; set; }
        public String Subject { get; set; }
        public String Type { get; set; }
        public String MasterTemplateId { get; set; }
        public String MasterTemplateName { get; set; }
        public String TemplateSchemaId { get; set; }
        public String TrackingMessage { get; set; }
    }
}
