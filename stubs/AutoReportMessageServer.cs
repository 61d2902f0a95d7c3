// Stand-in for the AutoReport message service (ACS, REST/JSON under /autoreport/acs/) that
// Galbemex.AutoReport's RegisterAutoReport asks for its queues and MessageSender posts reports to.
// GET of the queue list answers the queue names of stubs/data/autoreportmessages.json. POST of a message
// checks the message (ids, fixed values, the body a VAT or EU sales-list upload request in the namespace
// and element order ReportCreator writes, the organisation a company of the access point with the
// AutoReport application activated) and stores it in memory; anything else is refused.
using System.Collections.Concurrent;
using System.Xml;
using System.Xml.Linq;

namespace Stubs;

public static class AutoReportMessageServer
{
    private const string AutoReportType = "YOUR-APPLICATION-TYPE-KEY";
    private static readonly XNamespace Tns = "http://autoreport.galbemex.com/messages/2.0/vat";
    private static readonly XNamespace Q1 = "http://autoreport.galbemex.com/messages/2.0";

    private sealed record Queue(string Name);

    private sealed record Seed(Queue[] Queues);

    private sealed record Message(string? MessageId, string? ApplicationIdentifier, string? CountryCode, string? OrganizationNumber,
        string? PayloadMessageType, string? ProtocolMessageType, bool IsRequestResponse, string? Body);

    /// <summary>An element expected Min to Max times, with its child elements (none for a text element).</summary>
    private sealed record El(XName Name, int Min, int Max, El[] Kids);

    private static El E(string name, params El[] kids) => new(Tns + name, 1, 1, kids);

    private static El Optional(El e) => e with { Min = 0 };

    private static El Many(El e) => e with { Min = 0, Max = int.MaxValue };

    private static readonly El[] Start =
    {
        new(Q1 + "correlationId", 1, 1, Array.Empty<El>()), E("referenceId"),
        E("header", E("countryCode"), E("companyName"), E("corporationId"), E("taxNumber"), E("period", E("start"), E("end")),
            E("contactName"), E("address", E("street"), E("houseNumber"), E("postalCode"), E("city")), E("contactEmail"), E("contactPhone"),
            Optional(E("advisorTaxconsultantNumber")), Optional(E("advisorAssociationName")), E("bankAccount"), E("referenceNumber")),
    };

    private static readonly Dictionary<XName, El[]> Requests = new()
    {
        [Tns + "vatUploadRequest"] = Start.Append(E("vatCodes", Many(E("vatCode", E("code"), E("value"))))).ToArray(),
        [Tns + "euSalesListUploadRequest"] = Start.Append(E("records", Many(E("salesListRecord", E("countryCode"), E("vatNumber"),
            E("suppliesServicesToClient"), E("salesType"), Optional(E("period", E("start"), E("end"))))))).ToArray(),
    };

    private static readonly ConcurrentDictionary<Guid, Message> _messages = new();

    public static void Map(WebApplication app)
    {
        var seed = new Lazy<Seed>(() => StubServer.LoadData<Seed>("autoreportmessages"));
        app.MapGet("/autoreport/acs/vismanetqueues", () => Results.Json(seed.Value.Queues));
        app.MapPost("/autoreport/acs/vismanetmessages", async (HttpRequest request) =>
        {
            Message? message;
            try
            {
                message = await request.ReadFromJsonAsync<Message>();
            }
            catch (Exception ex) when (ex is System.Text.Json.JsonException or InvalidOperationException)
            {
                return Results.Text("the message is not JSON: " + ex.Message, statusCode: 400);
            }
            var fault = Check(message);
            if (fault != null) return Results.Text(fault, statusCode: 400);
            if (!AutoReportServer.IsActivated(message!.OrganizationNumber!, AutoReportType))
                return Results.Text($"organisation {message.OrganizationNumber} has no company with AutoReport activated", statusCode: 404);
            return _messages.TryAdd(Guid.Parse(message.MessageId!), message)
                ? Results.Json(new { message.MessageId })
                : Results.Text($"message {message.MessageId} was already received", statusCode: 409);
        });
    }

    /// <summary>The first fault of the message, or null.</summary>
    private static string? Check(Message? m)
    {
        if (m == null) return "no message";
        if (!Guid.TryParse(m.MessageId, out _)) return "MessageId must be a GUID";
        if (string.IsNullOrEmpty(m.ApplicationIdentifier)) return "ApplicationIdentifier is required";
        if (string.IsNullOrEmpty(m.OrganizationNumber)) return "OrganizationNumber is required";
        if (m.CountryCode != "NL") return "CountryCode must be NL";
        if (m.ProtocolMessageType != "master.sync") return "ProtocolMessageType must be master.sync";
        if (m.PayloadMessageType != "Galbemex.OnDemand.AutoReport.Report") return "unknown PayloadMessageType";
        if (!m.IsRequestResponse) return "IsRequestResponse must be true";
        XElement root;
        try
        {
            root = XDocument.Parse(m.Body ?? "").Root!;
        }
        catch (XmlException ex)
        {
            return "Body is not XML: " + ex.Message;
        }
        return Requests.TryGetValue(root.Name, out var expected) ? Check(root, expected) : "Body: unknown request " + Show(root.Name);
    }

    /// <summary>The first fault in the child elements of parent against what is expected, or null.</summary>
    private static string? Check(XElement parent, El[] expected)
    {
        var children = parent.Elements().ToList();
        var i = 0;
        foreach (var e in expected)
        {
            var n = 0;
            for (; n < e.Max && i < children.Count && children[i].Name == e.Name; n++, i++)
            {
                var fault = e.Kids.Length > 0 ? Check(children[i], e.Kids)
                    : children[i].HasElements ? $"Body: {Show(e.Name)} holds elements" : null;
                if (fault != null) return fault;
            }
            if (n < e.Min)
                return $"Body: {Show(parent.Name)} needs {Show(e.Name)}" + (i < children.Count ? $" before {Show(children[i].Name)}" : "");
        }
        return i < children.Count ? $"Body: {Show(children[i].Name)} not expected in {Show(parent.Name)}" : null;
    }

    private static string Show(XName name) =>
        name.Namespace == Tns ? "tns:" + name.LocalName : name.Namespace == Q1 ? "q1:" + name.LocalName : name.ToString();
}
