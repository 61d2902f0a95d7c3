namespace Galbemex.AuditFile
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Linq;

    using Properties;

    /// <summary>
    /// Used to parse an audit file.
    /// </summary>
    public sealed class AuditFileParser : IAuditFileParser
    {
        /// <summary>
        /// Parses the specified audit file.
        /// </summary>
        /// <param name="auditFile">The audit file.</param>
        /// <returns>The audit file contents.</returns>
        public AuditFileContents ParseAuditFile(Stream auditFile)
        {
            if (auditFile == null)
            {
                throw new ArgumentNullException("auditFile");
            }

            XDocument document = LoadXmlFile(auditFile);
            // The document is read once and the same tree is handed to the chosen version parser,
            // so the stream is consumed only a single time and need not be seekable.
            return AuditFileParserFactory(document).ParseAuditFile(document);
        }

        /// <summary>
        /// Parses the specified audit file name.
        /// </summary>
        /// <param name="auditFileName">Name of the audit file.</param>
        /// <returns>The audit file contents.</returns>
        public AuditFileContents ParseAuditFileName(string auditFileName)
        {
            if (auditFileName == null)
            {
                throw new ArgumentNullException("auditFileName");
            }

            // The stream is disposed when parsing returns or throws, so the whole model is built
            // before the file is closed.
            using (var auditFileStream = File.OpenRead(auditFileName))
            {
                return ParseAuditFile(auditFileStream);
            }
        }

        /// <summary>
        /// Auditfile the parser factory.
        /// </summary>
        /// <param name="document">The XDocument document.</param>
        /// <returns>
        /// One of the version parsers
        /// </returns>
        private static IAuditFileVersionParser AuditFileParserFactory(XDocument document)
        {
            // Version 2 is tested first because that check reads the header element, while the
            // version 3 check depends on the root namespace; a document matching neither ends in
            // an AuditFileException for an unknown version.
            if (isVersion2(document))
            {
                return new AuditFileV2Parser();
            }
            
            if (isVersion3(document))
            {
                return new AuditFileV3Parser();
            }

            throw new AuditFileException(Resources.ExceptionUnknownVersion);
        }

        /// <summary>
        /// Determines if the document contains an audit file that is within the version 2 Range.
        /// </summary>
        /// <param name="document">The document.</param>
        /// <returns>
        /// True when the document contains is in the 2.* range of the audit file version.
        /// </returns>
        private static bool isVersion2(XDocument document)
        {
            XElement headerElement = document.Root.Element("header");
            if (headerElement == null)
            {
                return false;
            }

            // Assumes a header with an auditfileVersion child whose value has at least six
            // characters; a header without that child, or a shorter value, throws here rather than
            // returning false.
            string auditFileVersion = headerElement.Element("auditfileVersion").Value;

            // The first six characters are compared case-insensitively, so "Clair2.00.00" and
            // "CLAIR2.01" both count as version 2.
            return (auditFileVersion.ToUpperInvariant().Substring(0, 6) == "CLAIR2");
        }

        /// <summary>
        /// Determines if the document contains an audit file that is within the version 3 Range.
        /// </summary>
        /// <param name="document">The document.</param>
        /// <returns>
        /// True when the document contains is in the 3.* range of the audit file version.
        /// </returns>
        private static bool isVersion3(XDocument document)
        {
            // A missing xmlns attribute throws AuditFileException from GetXmlNamespace, which this
            // catch does not handle, so such a file stops here instead of reaching the
            // unknown-version error.
            try
            {
                string auditfileNamespace = GetXmlNamespace(document).NamespaceName;
                if (auditfileNamespace.Length >= 3)
                {
                    // Takes the last three characters of the namespace and checks only the first
                    // of them; for a namespace ending in "3.2" that is "3", so the file is treated
                    // as version 3.
                    string namespaceEnd = auditfileNamespace.Substring(auditfileNamespace.Length - 3, 3);
                    string namespaceVersion = namespaceEnd.Substring(0, 1);
                    if (namespaceVersion == "3")
                    {
                        return true;
                    }
                }

                return false;
            }
            catch (XmlException)
            {
                return false;
            }
        }

        /// <summary>
        /// Loads the XML file.
        /// </summary>
        /// <param name="auditFile">The audit file.</param>
        /// <returns>The XML file contents.</returns>
        private static XDocument LoadXmlFile(Stream auditFile)
        {
            try
            {
                return XDocument.Load(auditFile);
            }
            catch (XmlException xmlException)
            {
                // The message combines the generic invalid-file text with the XML error text, its
                // line and its position, and the original XmlException is kept as the inner
                // exception.
                StringBuilder message = new StringBuilder();
                message.AppendLine(string.Format(CultureInfo.CurrentCulture, Resources.ExceptionMessage, Resources.ExceptionInvalidAuditFile, xmlException.Message));
                message.AppendLine(string.Format(CultureInfo.CurrentCulture, Resources.ExceptionLine, xmlException.LineNumber));
                message.Append(string.Format(CultureInfo.CurrentCulture, Resources.ExceptionPosition, xmlException.LineNumber, xmlException.LinePosition));

                throw new AuditFileException(message.ToString(), xmlException);
            }
        }

        /// <summary>
        /// Gets the XML namespace.
        /// </summary>
        /// <param name="document">The document.</param>
        /// <returns>The XML namespace.</returns>
        private static XNamespace GetXmlNamespace(XDocument document)
        {
            // The root's xmlns attribute is read as a plain attribute; its absence is reported as
            // an AuditFileException instead of returning a null namespace.
            XAttribute xmlnsAttribute = document.Root.Attribute("xmlns") ?? throw new AuditFileException(Resources.ExceptionMissingXmlns);
            return xmlnsAttribute.Value;
        }
    }
}
