/*
 * Builds delivery requests from enum values. The public overloads check the stakeholder number and
 * the XBRL text, then fill a new DeliveryRequest through nested initializers. Two private switch
 * methods translate the message type and identity type enums into the fixed code strings the
 * request carries. The four-argument overload defaults the MIME type to application/xml. An enum
 * value without a mapping raises ArgumentException, so any new enum member needs a matching case
 * here.
 */
using System;
using System.Globalization;

namespace Galbemex.Digipoort.DeliveryService
{
    public static class DeliveryRequestFactory
    {
        #region Static Methods (4)

        /// <summary>
        /// Creates a delivery request by messagetype.
        /// </summary>
        public static DeliveryRequest CreateRequest(
            MessageType messageType,
            IdentityType identityType,
            string stakeholderNumber,
            string xbrl,
            string mimeType)
        {
            if (stakeholderNumber == null)
            {
                // Only these two arguments are checked. An empty XBRL string passes here, but
                // DeliveryRequestValidator later rejects empty Data.
                throw new ArgumentNullException("stakeholderNumber");
            }

            if (xbrl == null)
            {
                throw new ArgumentNullException("xbrl");
            }

            // Nested initializers set members on the objects the DeliveryRequest constructor
            // already created, which is why MessageContents and StakeholderIdentity can be filled
            // here. The file name comes from the enum name and the MessageType from the mapped
            // code: MessageType.SalesTax gives "SalesTax.xbrl" and "Omzetbelasting". The
            // stakeholder role is always "Bedrijf". Receiver fields, Id, DeliveryId and
            // attachments stay unset.
            return new DeliveryRequest
            {
              MessageContents = { MimeType = mimeType, FileName = (messageType + ".xbrl"), Data = xbrl },
              MessageType = GetMessageType(messageType),
              StakeholderIdentity =
              {
                Number = stakeholderNumber, IdentityType = GetIdentityType(identityType)
              },
              StakeholderRole = "Bedrijf"
            };
        }

        /// <summary>
        /// Creates a delivery request by messagetype.
        /// </summary>
        public static DeliveryRequest CreateRequest(
            MessageType messageType,
            IdentityType identityType,
            string stakeholderNumber,
            string xbrl)
        {
            // The delivery service compresses content only for application/gzip, so this default
            // sends the content down the signing or plain-conversion path.
            return CreateRequest(messageType, identityType, stakeholderNumber, xbrl, "application/xml");
        }

        /// <summary>
        /// Returns the delivery message type matching the provided message type.
        /// </summary>
        private static string GetMessageType(MessageType messageType)
        {
            // Each case returns one code string that becomes the request's MessageType. The
            // delivery service compares this value case-insensitively with "JAARREKENING" to
            // decide whether to skip signing.
            switch (messageType)
            {
                case MessageType.AnnualReport:
                    return "Jaarrekening";
                case MessageType.CorporationTax:
                    return "Vennootschapsbelasting";
                case MessageType.CreditReportingAbnAmro:
                    return "ABNAmro_kred";
                case MessageType.CreditReportingIng:
                    return "ING_kred";
                case MessageType.CreditReportingRabobank:
                    return "Rabobank_kred";
                case MessageType.Icp:
                    return "ICP";
                case MessageType.IncomeTax:
                    return "IB_Winst";
                case MessageType.IncomeTaxNonprofit:
                    return "IB_Nietwinst";
                case MessageType.IndicationPosts:
                    return "Aanwijsposten";
                case MessageType.InvestmentStatistics:
                    return "Investeringsstatistiek";
                case MessageType.MuMa:
                    return "MuMa";
                case MessageType.PostponeRequests:
                    return "Uitstelverzoeken";
                case MessageType.ProductionStatistics:
                    return "Productiestatistiek";
                case MessageType.SalesTax:
                    return "Omzetbelasting";
                case MessageType.ShortCorporationTax:
                    return "vVPB";
                case MessageType.ShortIncomeTax:
                    return "cIB_Winst";
                case MessageType.ShortTermStatistics:
                    return "Kortetermijnstatistiek";
                case MessageType.TransportStatistics:
                    return "Wegvervoersstatistiek";
                case MessageType.SalesTaxCorrection:
                    return "OBSUP";
                case MessageType.PayrollTax:
                    return "Aangifte_LH";
                // Reached for any value without a case, including integers cast to the enum.
                default:
                    throw new ArgumentException(string.Format(
                      CultureInfo.CurrentCulture,
                      "Unknown message type '{0}'.",
                      messageType));
            }
        }

        /// <summary>
        /// Returns the delivery identity type matching the provided identity type.
        /// </summary>
        private static string GetIdentityType(IdentityType identityType)
        {
            // The returned code is stored as Identity.IdentityType and sent unchanged with the
            // stakeholder identity.
            switch (identityType)
            {
                case IdentityType.ChamberOfCommerce:
                    return "KVK";
                case IdentityType.CitizensServiceNumber:
                    return "BSN";
                case IdentityType.Fiscal:
                    return "Fi";
                case IdentityType.GovernmentIdentificationNumber:
                    return "OIN";
                case IdentityType.Vat:
                    return "BTW";

                case IdentityType.Payroll:
                    return "LHnr";
                default:
                    throw new ArgumentException(string.Format(
                      CultureInfo.CurrentCulture,
                      "Unknown identity type '{0}'.",
                      identityType));
            }
        }

        #endregion Static Methods
    }
}
