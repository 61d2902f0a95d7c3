/*
 * Checks a delivery request before it is sent. A null request raises ArgumentNullException; after
 * that the message type and then the message contents are checked, and each failure raises
 * DigipoortException with a resource message. Identities, ids, roles and attachments are not
 * checked.
 */
using System;
using Galbemex.Digipoort.Properties;

namespace Galbemex.Digipoort.DeliveryService
{
    internal sealed class DeliveryRequestValidator : IDeliveryRequestValidator
    {
        #region IDeliveryRequestValidator Members (1)

        public void Validate(DeliveryRequest deliveryRequest)
        {
            if (deliveryRequest == null)
            {
                throw new ArgumentNullException("deliveryRequest");
            }

            // The order only decides which error is reported when both fields are missing.
            ValidateMessageType(deliveryRequest);
            ValidateMessageContents(deliveryRequest);
        }

        #endregion IDeliveryRequestValidator Members

        #region Static Methods (2)

        /// <summary>
        /// Validates the message type property.
        /// </summary>
        private static void ValidateMessageType(DeliveryRequest deliveryRequest)
        {
            if (string.IsNullOrEmpty(deliveryRequest.MessageType))
            {
                throw new DigipoortException(Resources.ExceptionMessageTypeRequired);
            }
        }

        /// <summary>
        /// Validates the message contents property.
        /// </summary>
        private static void ValidateMessageContents(DeliveryRequest deliveryRequest)
        {
            if (deliveryRequest.MessageContents == null)
            {
                throw new DigipoortException(Resources.ExceptionMessageContentsRequired);
            }

            // Null and empty strings both count as missing; whitespace-only data passes here and
            // fails later when parsed as XML.
            if ((deliveryRequest.MessageContents.Data == null) || (deliveryRequest.MessageContents.Data.Length == 0))
            {
                throw new DigipoortException(Resources.ExceptionMessageContentsRequired);
            }
        }

        #endregion Static Methods
    }
}
