/*
 * Carries the parsed result of a delivery. Its setters are internal, so only this assembly fills
 * it, and both identities are created up front so the conversion can assign their members
 * directly.
 */
using System;
using Galbemex.Digipoort.StatusService;

namespace Galbemex.Digipoort.DeliveryService
{
    public class DeliveryResponse
    {
        #region Constructors (1)

        public DeliveryResponse()
        {
            StakeholderIdentity = new Identity();
            ReceiverIdentity = new Identity();
        }

        #endregion Constructors

        #region Properties (12)

        public string Id { get; internal set; }

        public string MessageType { get; internal set; }

        public string DeliveryId { get; internal set; }

        public string PreviousDeliveryId { get; internal set; }

        public DateTime DeliveredTimestamp { get; internal set; }

        public Identity StakeholderIdentity { get; internal set; }

        public string StakeholderRole { get; internal set; }

        public Identity ReceiverIdentity { get; internal set; }

        public string ReceiverRole { get; internal set; }

        /// <summary>
        /// True only when the service sent status fields; Status stays null otherwise.
        /// </summary>
        public bool IsStatusSpecified { get; internal set; }

        public Status Status { get; internal set; }

        /// <summary>
        /// Null unless the service response carried an error code.
        /// </summary>
        public ErrorType StatusErrorCode { get; internal set; }

        #endregion Properties
    }
}
