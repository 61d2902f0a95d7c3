/*
 * Outbox counterpart of the inbox reply, read from a root element in no namespace.
 */
using System.Xml.Serialization;

namespace EConnectApi.Definitions
{
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class GetOutboxDocumentsResponse : GetDocumentsResponseBase
    {
    }
}
