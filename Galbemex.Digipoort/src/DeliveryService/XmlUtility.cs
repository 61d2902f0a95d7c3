/*
 * Turns XML text into the byte arrays sent as message content. Each public method first parses its
 * input into an XmlDocument, so malformed XML throws before any signing or compression. SignXbrl
 * then wraps the document in an enveloping XML signature. All three paths end in GetBytes, which
 * serializes as UTF-8 without a byte order mark and gzips the result when asked.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Galbemex.Digipoort.DeliveryService
{
    internal static class XmlUtility
    {
        public static byte[] SignXbrl(string unsignedXbrl, X509Certificate2 certificate)
        {
            if (unsignedXbrl == null)
            {
                throw new ArgumentNullException("unsignedXbrl");
            }

            if (certificate == null)
            {
                throw new ArgumentNullException("certificate");
            }

            // SignXmlDocument needs the private key later, so a certificate without one is
            // rejected here, with its subject included in the message.
            if (!certificate.HasPrivateKey)
            {
                throw new ArgumentException("certificate has no private key. Certificaat: " + certificate.Subject);
            }

            var doc = new XmlDocument();
            doc.LoadXml(unsignedXbrl);
#pragma warning disable CA1819
            return GetBytes(SignXmlDocument(certificate, doc), false);
#pragma warning restore CA1819
        }

        public static byte[] ConvertToByteArray(string xbrl)
        {
            if (xbrl == null)
            {
                throw new ArgumentNullException("xbrl");
            }

            var doc = new XmlDocument();
            doc.LoadXml(xbrl);
#pragma warning disable CA1819
            return GetBytes(doc, false);
#pragma warning restore CA1819
        }

        /// <summary>
        /// Differs from ConvertToByteArray only in compression: the output is a gzip stream of the
        /// same UTF-8 bytes.
        /// </summary>
        public static byte[] CompressXml(string message)
        {
            var doc = new XmlDocument();
            doc.LoadXml(message);

#pragma warning disable CA1819
            return GetBytes(doc, true);
#pragma warning restore CA1819
        }

        /// <summary>
        /// Produces an enveloping signature. The root element is placed in a ds:Object whose Id is
        /// the root's local name, and the single Reference points to it; for a root &lt;xbrl&gt;,
        /// the reference is "#xbrl". The returned document has Signature as its root, with the
        /// original data inside it.
        /// </summary>
        private static XmlDocument SignXmlDocument(X509Certificate2 certificate, XmlDocument doc)
        {
            try
            {
              var signedDocument = new XmlDocument();

              // The key is disposed after the signature has been computed and copied into
              // signedDocument.
              using (var privateKey = certificate.GetRSAPrivateKey())
              {
                var keyInfo = new KeyInfo();

                // Include the certificate.
                keyInfo.AddClause(new KeyInfoX509Data(certificate));

                var signedXml = new SignedXml();
                // Uses inclusive canonical XML 1.0 without comments for SignedInfo.
                signedXml.SignedInfo.CanonicalizationMethod = "http://www.w3.org/TR/2001/REC-xml-c14n-20010315";
                signedXml.SigningKey = privateKey;
                signedXml.KeyInfo = keyInfo;

                // Add a reference to add to the data hash in the packet.
                var root = doc.DocumentElement.LocalName;
                var data = new DataObject(root, "", "", doc.DocumentElement);
                signedXml.AddObject(data);
                var reference = new Reference();
                reference.Uri = "#" + root;
                signedXml.AddReference(reference);

                // Generate the signed xml.
                signedXml.ComputeSignature();

                // Build the signed document.
                signedDocument.LoadXml(signedXml.GetXml().OuterXml);
              }

              return signedDocument;
            }
            catch (Exception e)
            {
                // Any failure while building or computing the signature is rethrown as
                // DigipoortException, with the cause as the inner exception.
                throw new DigipoortException("Sign failure", e);
            }
        }

        private static byte[] GetBytes(XmlDocument xmlDocument, bool compressionRequired)
        {
            // Passing false suppresses the byte order mark, so the bytes begin directly with the
            // XML declaration.
            var encoding = new UTF8Encoding(false);
            byte[] result = null;
            using (var ms = new MemoryStream())
            using (var xw = XmlWriter.Create(
              ms,
              new XmlWriterSettings
              {
                Encoding = encoding,
                Indent = false,
                OmitXmlDeclaration = false,
                CloseOutput = false
              }))
            {
                xmlDocument.WriteTo(xw);
                // Flushing moves the buffered writer output into ms before it is read; CloseOutput
                // = false keeps ms open for that.
                xw.Flush();

                if (compressionRequired)
                {
                    using (var output = new MemoryStream())
                    {
                        // The GZipStream must be disposed before ToArray so that the gzip footer
                        // is written. ToArray still works after disposal closes output.
                        using (var compressed = new GZipStream(output, CompressionMode.Compress))
                        {
                            // The writer left the position at the end, so the stream is rewound
                            // before copying.
                            ms.Position = 0;
                            ms.CopyTo(compressed);
                        }

                        result = output.ToArray();
                    }
                }
                else
                {
                    result = ms.ToArray();
                }
            }

#pragma warning disable CA1819
            return result;
#pragma warning restore CA1819
        }
    }
}
