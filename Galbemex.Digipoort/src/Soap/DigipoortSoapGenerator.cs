/*
 * Builds signed SOAP 1.1 request envelopes as strings for the two Digipoort message types. Both
 * CreateSoapEnvelope overloads go to CreateEnvelope, which fills the Header (four addressing
 * elements, then a Security element holding a Timestamp and a BinarySecurityToken) and serializes
 * the message into the Body. It signs only at the end, because the signature digests elements that
 * must already be in place. SetId gives each element to be signed a wsu:Id made from a fresh GUID.
 * CreateSignature refers to those ids, and WsuIdSignedXml resolves them. GetBodySerializer is also
 * used by the parser, so requests and replies share one Body-rooted serializer cache.
 */
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using System.Xml.Serialization;
using Galbemex.Digipoort.AanleverService;
using Galbemex.Digipoort.StatusinformatieService;

namespace Galbemex.Digipoort.Soap
{
    /// <summary>
    /// Writes the SOAP 1.1 request envelopes of the Digipoort services: WS-Addressing headers and
    /// a WS-Security header whose X.509 signature covers the body, the timestamp and each
    /// addressing header.
    /// </summary>
    internal sealed class DigipoortSoapGenerator
    {
        internal const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        internal const string AddressingNamespace = "http://www.w3.org/2005/08/addressing";
        internal const string SecurityNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        internal const string UtilityNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        /// <summary>
        /// Used both as the token's ValueType and in the signature's token Reference, so the two
        /// always match.
        /// </summary>
        private const string X509TokenType = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3";
        private const string Base64Encoding = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary";

        /// <summary>
        /// One serializer per message type, because an XmlSerializer made with a root override
        /// is not cached by the runtime.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, XmlSerializer> BodySerializers = new ConcurrentDictionary<Type, XmlSerializer>();

        /// <summary>
        /// Only these two message types can be sent; both take the same path.
        /// </summary>
        public string CreateSoapEnvelope(aanleverenRequest body, string soapAction, Uri to, X509Certificate2 certificate)
        {
            return CreateEnvelope(body, soapAction, to, certificate);
        }

        public string CreateSoapEnvelope(getStatussenProcesRequest1 body, string soapAction, Uri to, X509Certificate2 certificate)
        {
            return CreateEnvelope(body, soapAction, to, certificate);
        }

        /// <summary>
        /// The message type's members are serialized as the children of the SOAP Body.
        /// </summary>
        internal static XmlSerializer GetBodySerializer(Type messageType)
        {
            // The root is an s:Body element, so the message's fields become Body's children;
            // deserializing a reply's Body element with the same serializer yields the response
            // type. Under contention GetOrAdd may build a serializer more than once, but only one
            // is stored.
            return BodySerializers.GetOrAdd(messageType, t => new XmlSerializer(t, new XmlRootAttribute("Body") { Namespace = SoapNamespace }));
        }

        private static string CreateEnvelope(object body, string soapAction, Uri to, X509Certificate2 certificate)
        {
            // All arguments are checked before any XML is built.
            if (body == null) throw new ArgumentNullException("body");
            if (soapAction == null) throw new ArgumentNullException("soapAction");
            if (to == null) throw new ArgumentNullException("to");
            if (certificate == null) throw new ArgumentNullException("certificate");

            // Keeps whitespace nodes, so the text that is digested is the same text OuterXml
            // returns.
            var doc = new XmlDocument { PreserveWhitespace = true };
            var envelope = doc.AppendChild(doc.CreateElement("s", "Envelope", SoapNamespace));
            ((XmlElement)envelope).SetAttribute("xmlns:wsu", UtilityNamespace);
            var header = envelope.AppendChild(doc.CreateElement("s", "Header", SoapNamespace));

            // Each addressing header gets its own wsu:Id; CreateSignature signs every header child
            // in the addressing namespace.
            AddAddressingHeader(doc, header, "Action", soapAction);
            // A new MessageID on every call, in the form "urn:uuid:" followed by a hyphenated
            // GUID.
            AddAddressingHeader(doc, header, "MessageID", "urn:uuid:" + Guid.NewGuid().ToString("D"));
            // ReplyTo has no text of its own; its Address child is covered by the ReplyTo digest,
            // because it has no Id of its own.
            var replyTo = AddAddressingHeader(doc, header, "ReplyTo", null);
            replyTo.AppendChild(doc.CreateElement("wsa", "Address", AddressingNamespace)).InnerText = AddressingNamespace + "/anonymous";
            AddAddressingHeader(doc, header, "To", to.ToString());

            // Security goes after the addressing headers and has a different namespace, so
            // CreateSignature's header loop does not reference it.
            var security = (XmlElement)header.AppendChild(doc.CreateElement("wsse", "Security", SecurityNamespace));
            security.Attributes.Append(CreateAttribute(doc, "s", "mustUnderstand", SoapNamespace, "1"));
            // Both times come from one clock reading, so Expires is exactly five minutes after
            // Created, for example 08:30:15.042Z and 08:35:15.042Z.
            var now = DateTime.UtcNow;
            var timestamp = security.AppendChild(doc.CreateElement("wsu", "Timestamp", UtilityNamespace));
            SetId(timestamp, "TS-" + Guid.NewGuid().ToString("N"));
            timestamp.AppendChild(doc.CreateElement("wsu", "Created", UtilityNamespace)).InnerText = FormatTime(now);
            timestamp.AppendChild(doc.CreateElement("wsu", "Expires", UtilityNamespace)).InnerText = FormatTime(now.AddMinutes(5));
            var token = (XmlElement)security.AppendChild(doc.CreateElement("wsse", "BinarySecurityToken", SecurityNamespace));
            var tokenId = "X509-" + Guid.NewGuid().ToString("N");
            token.SetAttribute("EncodingType", Base64Encoding);
            token.SetAttribute("ValueType", X509TokenType);
            SetId(token, tokenId);
            // The token carries the DER-encoded public certificate, which the signature's KeyInfo
            // points to by tokenId.
            token.InnerText = Convert.ToBase64String(certificate.RawData);

            var bodyElement = envelope.AppendChild(doc.CreateElement("s", "Body", SoapNamespace));
            SetId(bodyElement, "Body-" + Guid.NewGuid().ToString("N"));
            // The serializer writes its own Body root into a scratch document. Only that root's
            // children are copied, into the bodyElement that already carries its wsu:Id.
            var serialized = new XmlDocument();
            using (var writer = serialized.CreateNavigator().AppendChild())
            {
                GetBodySerializer(body.GetType()).Serialize(writer, body);
            }
            foreach (XmlNode child in serialized.DocumentElement.ChildNodes)
            {
                bodyElement.AppendChild(doc.ImportNode(child, true));
            }

            // Signing is the last step because every referenced element must exist. The signature
            // goes inside Security, which is not itself referenced, so adding it leaves the
            // digests unchanged. ImportNode makes a copy owned by doc.
            security.AppendChild(doc.ImportNode(CreateSignature(doc, header, bodyElement, timestamp, tokenId, certificate), true));
            // The string must be sent as is; reformatting a signed element changes its digest.
            return doc.OuterXml;
        }

        /// <summary>
        /// RSA-SHA256 over exclusive-canonical SHA-256 digests of every element that carries a
        /// wsu:Id; the key is referred to through the binary security token.
        /// </summary>
        private static XmlElement CreateSignature(XmlDocument doc, XmlNode header, XmlNode body, XmlNode timestamp, string tokenId, X509Certificate2 certificate)
        {
            // GetRSAPrivateKey returns null when the certificate has no RSA private key; the key
            // is disposed after signing.
            using (var privateKey = certificate.GetRSAPrivateKey())
            {
                if (privateKey == null)
                {
                    throw new ArgumentException("certificate has no private key. Certificaat: " + certificate.Subject);
                }

                // The subclass lets the "#..." references find elements by wsu:Id.
                var signedXml = new WsuIdSignedXml(doc) { SigningKey = privateKey };
                signedXml.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;
                signedXml.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA256Url;
                // Picks up the four elements added by AddAddressingHeader. The references are
                // added in order: addressing headers, then the timestamp, then the body.
                foreach (XmlNode node in header.ChildNodes)
                {
                    if (node.NamespaceURI == AddressingNamespace) AddReference(signedXml, node);
                }
                AddReference(signedXml, timestamp);
                AddReference(signedXml, body);

                // KeyInfo refers to the BinarySecurityToken by "#" + tokenId instead of embedding
                // the certificate a second time.
                var tokenReference = doc.CreateElement("wsse", "SecurityTokenReference", SecurityNamespace);
                var reference = (XmlElement)tokenReference.AppendChild(doc.CreateElement("wsse", "Reference", SecurityNamespace));
                reference.SetAttribute("URI", "#" + tokenId);
                reference.SetAttribute("ValueType", X509TokenType);
                signedXml.KeyInfo = new KeyInfo();
                signedXml.KeyInfo.AddClause(new KeyInfoNode(tokenReference));

                // Resolves each reference through GetIdElement, digests it, then signs the
                // SignedInfo with RSA-SHA256.
                signedXml.ComputeSignature();
                return signedXml.GetXml();
            }
        }

        private static void AddReference(SignedXml signedXml, XmlNode node)
        {
            // The URI is "#" plus the element's wsu:Id, for example "#Body-" followed by 32 hex
            // digits. Every node passed here is an element that SetId has given an Id.
            var reference = new Reference("#" + ((XmlElement)node).GetAttribute("Id", UtilityNamespace)) { DigestMethod = SignedXml.XmlDsigSHA256Url };
            // Exclusive canonicalization makes each digest independent of the namespace
            // declarations of the element's ancestors.
            reference.AddTransform(new XmlDsigExcC14NTransform());
            signedXml.AddReference(reference);
        }

        private static XmlElement AddAddressingHeader(XmlDocument doc, XmlNode header, string name, string value)
        {
            var element = (XmlElement)header.AppendChild(doc.CreateElement("wsa", name, AddressingNamespace));
            // The id is the header name, a hyphen and a GUID in "N" form, for example "Action-"
            // followed by 32 hex digits.
            SetId(element, name + "-" + Guid.NewGuid().ToString("N"));
            // A null value leaves the element empty, so ReplyTo can take its Address child.
            if (value != null)
            {
                element.InnerText = value;
            }
            return element;
        }

        private static void SetId(XmlNode node, string id)
        {
            node.Attributes.Append(CreateAttribute(node.OwnerDocument, "wsu", "Id", UtilityNamespace, id));
        }

        /// <summary>
        /// With its prefix, so the signed form and the sent form of the element are the same.
        /// </summary>
        private static XmlAttribute CreateAttribute(XmlDocument doc, string prefix, string localName, string namespaceUri, string value)
        {
            var attribute = doc.CreateAttribute(prefix, localName, namespaceUri);
            attribute.Value = value;
            return attribute;
        }

        private static string FormatTime(DateTime time)
        {
            // Millisecond precision with a literal Z, for example 08:30:15.042Z. The caller passes
            // DateTime.UtcNow, so the value is already UTC.
            return time.ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// SignedXml finds only Id, id and ID attributes; WS-Security refers to wsu:Id.
        /// </summary>
        private sealed class WsuIdSignedXml : SignedXml
        {
            public WsuIdSignedXml(XmlDocument document)
                : base(document)
            {
            }

            public override XmlElement GetIdElement(XmlDocument document, string idValue)
            {
                var manager = new XmlNamespaceManager(document.NameTable);
                manager.AddNamespace("wsu", UtilityNamespace);
                // Returns the first element, in document order, whose wsu:Id equals idValue. If
                // none has one, it falls back to the base lookup of Id, id and ID attributes.
                return document.SelectSingleNode("//*[@wsu:Id='" + idValue + "']", manager) as XmlElement ?? base.GetIdElement(document, idValue);
            }
        }
    }
}
