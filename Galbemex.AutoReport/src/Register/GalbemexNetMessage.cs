/*
 * Envelope that MessageSender posts to vismanetmessages. It sets eight properties and leaves
 * MessageCategory, ReceiveNotifications, SnapshotId, CompanyId and BinaryBody at their defaults;
 * no property carries a name attribute.
 */
namespace Galbemex.AutoReport.Register
{
    using System.Diagnostics.CodeAnalysis;

    public sealed class GalbemexNetMessage
    {
        public string MessageId { get; set; }

        public string ApplicationIdentifier { get; set; }

        public string CountryCode { get; set; }

        public string OrganizationNumber { get; set; }

        public string PayloadMessageType { get; set; }

        public string ProtocolMessageType { get; set; }

        public string MessageCategory { get; set; }

        public bool ReceiveNotifications { get; set; }

        public bool IsRequestResponse { get; set; }

        public string SnapshotId { get; set; }

        public long CompanyId { get; set; }

        /// <summary>
        /// Holds the VAT message text exactly as passed to SendMessage.
        /// </summary>
        public string Body { get; set; }

        [SuppressMessage( "Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays" )]
        public byte[] BinaryBody { get; set; }
    }
}
