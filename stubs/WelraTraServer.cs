// Stand-in of the "accordering" portal service (SOAP 1.1 over https) that DraneTia.WelraTra talks to: an
// office sends a client's financial report (XBRL plus a PDF) for approval, the client approves or rejects it
// on the portal, and the office asks its status and, once it is deposited, its delivery history.
//   POST /welratra/accordering                            SOAP: send_documents_request, get_status_request,
//                                                         get_delivery_statussen_request (others: a fault)
//   POST /welratra/portal/{user}/{referId}/approve|reject the client's answer on the portal
// Users (name and MD5 of the password) come from stubs/data/welratra.json; documents live in memory, per user.
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Stubs;

public static class WelraTraServer
{
    private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    private static readonly XNamespace Ns = "https://www.clientonline.nl/soap/2010/accordering";

    // The portal's status texts; a status id is its 1-based position.
    private static readonly string[] Statuses =
    {
        "Te accorderen door cliënt", "Te verwerken", "Geaccordeerd en verwerkt", "Niet akkoord", "Vervangen", "Ingetrokken",
        "Geaccordeerd, wordt verzonden/gedeponeerd", "Geaccordeerd en verzonden/gedeponeerd",
        "Geaccordeerd, maar fout bij bij verzending/gedeponeerd", "Wacht op autorisatie",
    };
    private const int ToApprove = 1, Rejected = 4, Replaced = 5, BeingDeposited = 7, Deposited = 8;

    private sealed record User(string Username, string PasswordMd5);
    private sealed record Seed(List<User> Users);

    private sealed class Document
    {
        public string Client = "", TypeId = "", Period = "", FileName = "", PaymentReference = "", SendingUser = "";
        public byte[] Xbrl = Array.Empty<byte>(), Pdf = Array.Empty<byte>();
        public int Status;
        public List<(int Status, DateTime Time)> History = new();
    }

    private sealed class SoapFault(string code, string reason) : Exception(reason)
    {
        public string Code { get; } = code;
    }

    private static readonly Dictionary<string, Dictionary<string, Document>> Documents = new();

    public static void Map(WebApplication app)
    {
        var users = StubServer.LoadData<Seed>("welratra").Users.ToDictionary(u => u.Username, u => u.PasswordMd5);

        app.MapPost("/welratra/accordering", async (HttpRequest request) =>
        {
            try
            {
                XElement? body;
                try { body = (await XDocument.LoadAsync(request.Body, LoadOptions.None, default)).Root?.Element(Soap + "Body")?.Elements().FirstOrDefault(); }
                catch (XmlException) { body = null; }
                if (body == null) throw new SoapFault("s:Client", "The request is not a SOAP 1.1 envelope.");
                if (body.Name.Namespace != Ns || body.Name.LocalName is not ("send_documents_request" or "get_status_request" or "get_delivery_statussen_request"))
                    throw new SoapFault("s:Client", $"The operation {body.Name.LocalName} is not offered.");
                lock (Documents)
                {
                    var auth = body.Element("authentication");
                    var user = auth?.Element("username")?.Value ?? "";
                    if (!users.TryGetValue(user, out var md5) || md5 != auth?.Element("password_md5")?.Value)
                        throw new SoapFault("s:Client", "Unknown user name or wrong password.");
                    if (string.IsNullOrEmpty(body.Element("application_referer")?.Element("name")?.Value))
                        throw new SoapFault("s:Client", "application_referer/name is required.");
                    if (!Documents.TryGetValue(user, out var documents)) Documents[user] = documents = new();
                    return Answer(200, body.Name.LocalName switch
                    {
                        "send_documents_request" => SendDocuments(body, documents, auth!.Element("sending_user_description")?.Value ?? ""),
                        "get_status_request" => GetStatus(body, documents),
                        _ => GetDeliveryStatussen(body, documents),
                    });
                }
            }
            catch (SoapFault fault)
            {
                return Answer(500, new XElement(Soap + "Fault", new XElement("faultcode", fault.Code), new XElement("faultstring", fault.Message)));
            }
        });

        app.MapPost("/welratra/portal/{user}/{referId}/{answer}", (string user, string referId, string answer) =>
        {
            lock (Documents)
            {
                if (answer is not ("approve" or "reject") || !Documents.TryGetValue(user, out var documents) || !documents.TryGetValue(referId, out var document))
                    return Results.NotFound();
                if (document.Status != ToApprove)
                    return Results.Conflict($"Document {referId} is not waiting for approval: {Statuses[document.Status - 1]}.");
                foreach (var status in answer == "approve" ? new[] { BeingDeposited, Deposited } : new[] { Rejected })
                    SetStatus(document, status);
                return Results.Text(Statuses[document.Status - 1], "text/plain", Encoding.UTF8);
            }
        });
    }

    private static XElement SendDocuments(XElement body, Dictionary<string, Document> documents, string sendingUser)
    {
        var clients = body.Element("clients_with_documents")?.Elements("client").ToList() ?? new();
        if (clients.Count == 0) throw new SoapFault("s:Client", "clients_with_documents holds no client.");
        // Everything is checked before anything is stored, so a refused request changes nothing.
        var accepted = clients.Select(client =>
        {
            var ids = new[] { "fiscal_number", "kvk_number", "obnumber_or_lhnumber_including_suffix" }
                .Select(name => client.Element("client_identification")?.Element(name)).Where(e => !string.IsNullOrEmpty(e?.Value)).ToList();
            if (ids.Count != 1) throw new SoapFault("s:Client", "client_identification must hold exactly one of fiscal_number, kvk_number and obnumber_or_lhnumber_including_suffix.");
            var items = client.Element("documents")?.Elements("document").ToList() ?? new();
            if (items.Count == 0) throw new SoapFault("s:Client", "A client has no documents.");
            return items.Select(item => ReadDocument(item, ids[0]!.Name.LocalName + " " + ids[0]!.Value)).ToList();
        }).ToList();

        var answer = new XElement("clients_with_documents");
        foreach (var client in accepted)
        {
            var statuses = new XElement("documents_statusses");
            foreach (var (referId, document) in client)
            {
                // A refer_id sent again replaces the document; the old one ends as "Vervangen".
                if (documents.TryGetValue(referId, out var old))
                {
                    SetStatus(old, Replaced);
                    document.History = old.History;
                }
                document.SendingUser = sendingUser;
                SetStatus(document, ToApprove);
                documents[referId] = document;
                statuses.Add(DocumentStatus(document));
            }
            answer.Add(new XElement("client", statuses));
        }
        return new XElement(Ns + "send_documents_response", answer);
    }

    private static (string ReferId, Document Document) ReadDocument(XElement item, string client)
    {
        string Required(string name) => item.Element(name)?.Value is { Length: > 0 } value ? value : throw new SoapFault("s:Client", $"document/{name} is required.");
        byte[] Base64(string name)
        {
            try { return Convert.FromBase64String(Required(name)); }
            catch (FormatException) { throw new SoapFault("s:Client", $"document/{name} is not base64."); }
        }

        var referId = Required("refer_id");
        var document = new Document { Client = client, TypeId = Required("type_id"), FileName = Required("non_publishing_part_file_name") };
        if (Required("file_format") != "xbrl") throw new SoapFault("s:Client", "document/file_format must be xbrl.");
        Required("file_name");
        document.Xbrl = Base64("file");
        try { XDocument.Parse(Encoding.UTF8.GetString(document.Xbrl)); }
        catch (XmlException) { throw new SoapFault("s:Client", "document/file is not an XBRL (XML) document."); }
        // Type 25 (annual report) takes its period from the XBRL's context dates; the others name year and period.
        document.Period = document.TypeId == "25"
            ? $"{Date(Required("annual_report_startdate"))} - {Date(Required("annual_report_enddate"))}"
            : $"{Required("year")}/{Required("period")}";
        if (Required("non_publishing_part_file_format") != "pdf") throw new SoapFault("s:Client", "document/non_publishing_part_file_format must be pdf.");
        document.Pdf = Base64("non_publishing_part_file");
        if (!Encoding.ASCII.GetString(document.Pdf, 0, Math.Min(5, document.Pdf.Length)).Equals("%PDF-", StringComparison.Ordinal))
            throw new SoapFault("s:Client", "document/non_publishing_part_file is not a PDF.");
        document.PaymentReference = item.Element("payment_reference")?.Value ?? "";
        return (referId, document);
    }

    private static string Date(string text)
    {
        try { return XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind).ToString("yyyy-MM-dd"); }
        catch (FormatException) { throw new SoapFault("s:Client", $"{text} is not a date."); }
    }

    private static XElement GetStatus(XElement body, Dictionary<string, Document> documents)
    {
        var referIds = body.Element("document_ids")?.Elements("refer_id").Select(e => e.Value).ToList() ?? new();
        if (referIds.Count == 0) throw new SoapFault("s:Client", "document_ids holds no refer_id.");
        return new XElement(Ns + "get_status_response", new XElement("documents_statusses",
            referIds.Select(referId => DocumentStatus(Find(documents, referId)))));
    }

    private static XElement GetDeliveryStatussen(XElement body, Dictionary<string, Document> documents)
    {
        var document = Find(documents, body.Element("document_id")?.Element("refer_id")?.Value ?? "");
        return new XElement(Ns + "get_delivery_statussen_response", new XElement("delivery_statussen",
            document.History.Select(h => new XElement("delivery_status",
                new XElement("tijdstempelStatus", XmlConvert.ToString(h.Time, XmlDateTimeSerializationMode.Utc)),
                new XElement("statuscode", h.Status),
                new XElement("statusomschrijving", Statuses[h.Status - 1])))));
    }

    private static Document Find(Dictionary<string, Document> documents, string referId) =>
        documents.TryGetValue(referId, out var document) ? document : throw new SoapFault("s:Client", $"Unknown document (refer_id '{referId}').");

    private static void SetStatus(Document document, int status)
    {
        document.Status = status;
        document.History.Add((status, DateTime.UtcNow));
    }

    private static XElement DocumentStatus(Document document) =>
        new("document_status", new XElement("status",
            new XElement("status_id", document.Status), new XElement("status_description", Statuses[document.Status - 1])));

    // Response children are unqualified: the body root carries a prefix, so they need no xmlns="".
    private static IResult Answer(int statusCode, XElement content)
    {
        if (content.Name.Namespace == Ns) content.Add(new XAttribute(XNamespace.Xmlns + "ns1", Ns));
        var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XElement(Soap + "Body", content));
        return Results.Text(envelope.ToString(SaveOptions.DisableFormatting), "text/xml; charset=utf-8", Encoding.UTF8, statusCode);
    }
}
