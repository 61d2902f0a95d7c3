/*
 * Holds the data for one outgoing delivery: identifiers, the message type code, stakeholder and
 * receiver identities and roles, the main message body and its attachments.
 */
using System.Collections.Generic;
using Galbemex.Digipoort;

namespace Galbemex.Digipoort.DeliveryService
{
    public class DeliveryRequest
    {
        #region Constructors (1)

        /// <summary>
        /// Creates the stakeholder identity, message contents and attachment list up front, so
        /// object initializers can fill their members despite the private setters; ReceiverIdentity
        /// starts out null.
        /// </summary>
        public DeliveryRequest()
        {
            MessageContents = new MessageData();
            StakeholderIdentity = new Identity();
            MessageAttachments = new List<MessageData>();
        }

        #endregion Constructors

        #region Properties (10)

        public string Id { get; set; }

        public string MessageType { get; set; }

        public string DeliveryId { get; set; }

        public string PreviousDeliveryId { get; set; }

        public Identity StakeholderIdentity { get; private set; }

        public string StakeholderRole { get; set; }

        public Identity ReceiverIdentity { get; set; }

        public string ReceiverRole { get; set; }

        public MessageData MessageContents { get; private set; }

        public IList<MessageData> MessageAttachments { get; private set; }

        #endregion Properties
    }
}
