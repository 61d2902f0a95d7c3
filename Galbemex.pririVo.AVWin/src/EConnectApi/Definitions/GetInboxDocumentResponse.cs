/*
 * Defines the XML replies that fetch one inbox or outbox document: the shared DocumentBase fields
 * plus the payload and the rule that applied to the document.
 */
using System;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace EConnectApi.Definitions
{
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class GetInboxDocumentResponse : DocumentBase
    {
        /// <summary>
        /// The document itself, nested as the one child of the Payload element.
        /// </summary>
        public XElement Payload { get; set; }

        public RuleApplicable RuleApplicable { get; set; }
    }

    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class GetOutboxDocumentResponse : DocumentBase
    {
        public XElement Payload { get; set; }

        public RuleApplicable RuleApplicable { get; set; }
    }

    /// <summary>
    /// Id and name of the applied rule; both reply types use it.
    /// </summary>
    public class RuleApplicable
    {
        public String RuleId { get; set; }
        public String RuleName { get; set; }
    }
}
