/*
 * Turns a reply string into a SoapParseResult. It loads the XML and finds /s:Envelope/s:Body. If
 * the Body holds an s:Fault, it copies faultcode and faultstring and deserializes the first
 * element of detail into TFault. Otherwise it deserializes the whole Body into TResponse with the
 * generator's shared Body serializer.
 */
using System.Collections.Concurrent;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Galbemex.Digipoort.Soap
{
    /// <summary>
    /// Reads a SOAP 1.1 reply into its message or its fault. Headers and reply signatures are
    /// not read.
    /// </summary>
    internal sealed class DigipoortSoapParser
    {
        /// <summary>
        /// The detail serializer's root comes from the reply, so the key joins the TFault type name
        /// with the detail element's namespace and local name; one TFault met under two element
        /// names gets two serializers.
        /// </summary>
        private static readonly ConcurrentDictionary<string, XmlSerializer> DetailSerializers = new ConcurrentDictionary<string, XmlSerializer>();

        public SoapParseResult<TResponse, TFault> ParseSoapMessage<TResponse, TFault>(string soapMessage)
            where TResponse : class
            where TFault : class
        {
            var doc = new XmlDocument { PreserveWhitespace = true };
            // Malformed XML makes LoadXml throw, and the exception reaches the caller.
            doc.LoadXml(soapMessage);
            var manager = new XmlNamespaceManager(doc.NameTable);
            manager.AddNamespace("s", DigipoortSoapGenerator.SoapNamespace);
            // A document without this Envelope and Body pair, such as a SOAP 1.2 envelope, is
            // refused.
            var body = doc.SelectSingleNode("/s:Envelope/s:Body", manager)
                ?? throw new DigipoortException("The reply is not a SOAP 1.1 envelope.");

            var result = new SoapParseResult<TResponse, TFault>();
            // In SOAP 1.1, faultcode, faultstring and detail are unqualified children of Fault; a
            // missing one leaves its field null.
            var fault = body.SelectSingleNode("s:Fault", manager);
            if (fault != null)
            {
                result.IsFault = true;
                result.Fault = new SoapFault<TFault>
                {
                    FaultCode = fault.SelectSingleNode("faultcode")?.InnerText,
                    FaultString = fault.SelectSingleNode("faultstring")?.InnerText
                };
                // Takes the first element child, skipping the whitespace text that
                // PreserveWhitespace keeps.
                var detail = fault.SelectSingleNode("detail")?.ChildNodes.OfType<XmlElement>().FirstOrDefault();
                if (detail != null)
                {
                    var serializer = DetailSerializers.GetOrAdd(typeof(TFault).FullName + " " + detail.NamespaceURI + " " + detail.LocalName,
                        k => new XmlSerializer(typeof(TFault), new XmlRootAttribute(detail.LocalName) { Namespace = detail.NamespaceURI }));
                    result.Fault.Detail = (TFault)serializer.Deserialize(new XmlNodeReader(detail));
                }
                return result;
            }

            // Reached only when there is no Fault. The Body element matches the serializer's
            // "Body" root in the SOAP namespace.
            result.ResponseMessage = (TResponse)DigipoortSoapGenerator.GetBodySerializer(typeof(TResponse)).Deserialize(new XmlNodeReader(body));
            return result;
        }
    }

    /// <summary>
    /// A parsed reply: the message, or the fault when IsFault is set.
    /// </summary>
    internal sealed class SoapParseResult<TResponse, TFault>
    {
        public bool IsFault { get; set; }

        public SoapFault<TFault> Fault { get; set; }

        public TResponse ResponseMessage { get; set; }
    }

    /// <summary>
    /// A SOAP fault; Detail is the first element of its detail, or null.
    /// </summary>
    internal sealed class SoapFault<TFault>
    {
        public string FaultCode { get; set; }

        public string FaultString { get; set; }

        public TFault Detail { get; set; }
    }
}
