/*
 * COM-visible query criteria for a documents listing, with paging through StartRowRange and Limit,
 * which starts at 10. Each date bound is normalized when set through EnsureUniversalTime. Because
 * of this, the four date getters return either null or a Utc-kind value.
 */
using System;
using System.Runtime.InteropServices;

namespace Galbemex.pririVo.AVWin
{
    [ComVisible(true)]
    public sealed class DocumentsFilter
    {
        public String StartRowRange { get; set; }
        /// <summary>
        /// Page size. The constructor sets 10 and nothing here checks its range.
        /// </summary>
        public Int32 Limit { get; set; }

        public String EntityId { get; set; }

        /// <summary>
        /// Reading back can differ from the value set, because a Local input comes back converted
        /// to UTC.
        /// </summary>
        public DateTime? CreatedDateTimeFrom
        {
            get
            {
                return _createdDateTimeFrom;
            }
            set
            {
                _createdDateTimeFrom = EnsureUniversalTime(value);
            }
        }
        public DateTime? CreatedDateTimeTo
        {
            get
            {
                return _createdDateTimeTo;
            }
            set
            {
                _createdDateTimeTo = EnsureUniversalTime(value);
            }
        }
        public DateTime? ModifiedDateTimeFrom
        {
            get
            {
                return _modifiedDateTimeFrom;
            }
            set
            {
                _modifiedDateTimeFrom = EnsureUniversalTime(value);
            }
        }
        public DateTime? ModifiedDateTimeTo
        {
            get
            {
                return _modifiedDateTimeTo;
            }
            set
            {
                _modifiedDateTimeTo = EnsureUniversalTime(value);
            }
        }
        public Boolean? IsRead { get; set; }

        public String ConsignmentId { get; set; }
        public String ConsignmentName { get; set; }
        public String DocumentId { get; set; }
        public String DocumentTemplateId { get; set; }
        public String DocumentTemplateName { get; set; }
        public String DocumentViewerId { get; set; }
        public String DocumentViewerName { get; set; }
        public String ExternalId { get; set; }
        public Int32? IsTask { get; set; }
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

        public DocumentsFilter()
        {
            Limit = 10;           
        }

        /// <summary>
        /// Unspecified values are taken as already UTC, so 12:00 Unspecified stays 12:00 with Utc
        /// kind. By contrast, 12:00 Local in a UTC+2 zone becomes 10:00 Utc. Utc values and null
        /// pass through unchanged.
        /// </summary>
        private static DateTime? EnsureUniversalTime(DateTime? dateTime)
        {
            if (dateTime.HasValue)
            {
                if (dateTime.Value.Kind == DateTimeKind.Unspecified)
                {
                    // Calling ToUniversalTime on an Unspecified value would treat it as local and
                    // shift it, so the ticks are kept and only the kind changes.
                    return new DateTime(dateTime.Value.Ticks, DateTimeKind.Utc);
                }
                return dateTime.Value.ToUniversalTime();
            }
            return dateTime;
        }

        /// <summary>
        /// These backing fields hold only null or Utc-kind values, since each setter normalizes.
        /// </summary>
        private DateTime? _createdDateTimeFrom;
        private DateTime? _createdDateTimeTo;
        private DateTime? _modifiedDateTimeFrom;
        private DateTime? _modifiedDateTimeTo;
    }
}
