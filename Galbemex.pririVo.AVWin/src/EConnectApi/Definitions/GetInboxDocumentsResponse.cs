/*
 * XML shape of a documents listing reply: each "tuple" element becomes one DocumentBase, and
 * "startrowrange" holds the paging text. The inbox reply adds nothing to the base.
 */
using System;
using System.Xml.Serialization;

namespace EConnectApi.Definitions
{
    public class GetDocumentsResponseBase
    {
        [XmlElement(ElementName = "tuple")]
        public DocumentBase[] Documents { get; set; }

        [XmlElement(ElementName = "startrowrange")]
        public String StartRowRange { get; set; }
    }

    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class GetInboxDocumentsResponse : GetDocumentsResponseBase
    {
    }
}
