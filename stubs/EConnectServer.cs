// Stand-in of the eConnect document platform (the server of Galbemex.pririVo.AVWin's EConnectApi client): OAuth 1.0a with HMAC-SHA1
// (request token, access token with the verifier, then the resource call) and XML operations on each entity's
// inbox and outbox. Under /econnect/api/{requesttoken,accesstoken,accessresource}; seed: stubs/data/econnect.json.
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace Stubs;

/// <summary>
/// Handle reads the body, then, under one lock, authenticates the OAuth header and runs the
/// endpoint's step. Any Fault, including one made from a FormatException that a step throws, is
/// sent back as an XML Error element with the fault's status. Tokens, nonces, integrations and
/// document changes are kept only in memory. OAuth 1.0a here differs from the protocol only where
/// the comments below say so.
/// </summary>
public static class EConnectServer
{
    private sealed record Consumer(string Key, string Secret, List<string> Requesters, List<string> Entities);
    private sealed record Account(string Name, List<string> Entities);
    private sealed record Seed(string Realm, string Verifier, Dictionary<string, string> Statuses, List<Consumer> Consumers,
        List<Account> Accounts, List<Dictionary<string, JsonElement>> Documents);
    private sealed record Token(string Consumer, string Secret, DateTime Expires);
    private sealed class Integration
    {
        public required string Consumer, Account;
        public required bool Approved;
        public Consumer? Credentials;
    }
    private sealed class Document
    {
        public required Dictionary<string, string?> Fields;
        public required string Payload;
        public Dictionary<string, string>? Rule;
    }
    private sealed class Fault(int status, string code, string message) : Exception(message)
    {
        public int Status { get; } = status;
        public string Code { get; } = code;
    }

    // The DocumentBase fields in the order the client declares them; ModifiedDateTime and the DocumentTemplate pair are
    // stored (and filterable) but not sent.
    private static readonly string[] Sent =
    {
        "ConsignmentId", "ConsignmentName", "CreatedDateTime", "DocumentId", "DocumentViewerId", "DocumentViewerName", "ExternalId",
        "IsRead", "IsTask", "LatestStatus", "LatestStatusCode", "LatestStatusInfo", "PossibleStatuses", "ReceiverEntityId",
        "ReceiverEntityName", "Rowkey", "SenderAccountId", "SenderAccountName", "SenderEntityId", "SenderEntityName", "SenderUserId",
        "SenderUserName", "StandardTemplateId", "StandardTemplateName", "Subject", "Type", "MasterTemplateId", "MasterTemplateName",
        "TemplateSchemaId", "TrackingMessage",
    };
    private static readonly HashSet<string> Stored = new(Sent.Concat(new[] { "ModifiedDateTime", "DocumentTemplateId", "DocumentTemplateName" }));

    private static readonly object Gate = new();
    private static Seed _seed = null!;
    private static List<Consumer> _consumers = null!;
    private static List<Document> _documents = null!;
    private static readonly Dictionary<string, Token> RequestTokens = new(), AccessTokens = new();
    private static readonly HashSet<string> Nonces = new();
    private static readonly Dictionary<string, Integration> Integrations = new();

    public static void Map(WebApplication app)
    {
        _seed = StubServer.LoadData<Seed>("econnect");
        _consumers = _seed.Consumers.ToList();
        _documents = _seed.Documents.Select(d => new Document
        {
            Fields = d.Where(p => Stored.Contains(p.Key, StringComparer.OrdinalIgnoreCase))
                .ToDictionary(p => Stored.First(s => s.Equals(p.Key, StringComparison.OrdinalIgnoreCase)), p => Text(p.Value)),
            Payload = Text(d["payload"]) ?? throw new InvalidDataException("a document needs a payload"),
            Rule = d.TryGetValue("ruleApplicable", out var rule) ? rule.Deserialize<Dictionary<string, string>>() : null,
        }).ToList();

        app.MapPost("/econnect/api/requesttoken", (HttpRequest http) => Handle(http, (consumer, oauth, body) =>
        {
            // OAuth 1.0a requires an oauth_callback parameter on this request, but this stub
            // neither requires nor reads one. The reply below still sends
            // oauth_callback_confirmed=true.
            if (oauth.ContainsKey("oauth_token")) throw new Fault(401, "InvalidToken", "A request token is asked for without a token.");
            return Form(Issue(RequestTokens, consumer, TimeSpan.FromMinutes(5)), "&oauth_callback_confirmed=true");
        }));
        app.MapPost("/econnect/api/accesstoken", (HttpRequest http) => Handle(http, (consumer, oauth, body) =>
        {
            TakeToken(RequestTokens, consumer, oauth, spend: true);
            // In OAuth 1.0a each request token gets its own verifier when the resource owner
            // authorizes it. This stub has no authorization step and accepts the one seeded
            // verifier for every request token.
            if (oauth.GetValueOrDefault("oauth_verifier") != _seed.Verifier) throw new Fault(401, "InvalidVerifier", "The verifier is wrong.");
            return Form(Issue(AccessTokens, consumer, TimeSpan.FromMinutes(60)), "");
        }));
        app.MapPost("/econnect/api/accessresource", (HttpRequest http) => Handle(http, (consumer, oauth, body) =>
        {
            TakeToken(AccessTokens, consumer, oauth, spend: false);
            var requester = http.Query["requesterId"].ToString();
            if (requester.Length == 0) throw new Fault(403, "Forbidden", "A requesterId is required.");
            if (!consumer.Requesters.Contains(requester)) throw new Fault(403, "Forbidden", "The requester is not one of the consumer's.");
            XElement request;
            try { request = XElement.Parse(body); }
            catch (XmlException ex) { throw new Fault(400, "BadRequest", "The body is not XML: " + ex.Message); }
            var reply = Operate(consumer, request);
            return Results.Content(reply.ToString(SaveOptions.DisableFormatting), "application/xml; charset=utf-8", Encoding.UTF8);
        }));
    }

    private static async Task<IResult> Handle(HttpRequest http, Func<Consumer, Dictionary<string, string>, string, IResult> step)
    {
        var body = await new StreamReader(http.Body).ReadToEndAsync();
        try
        {
            lock (Gate)
            {
                var (consumer, oauth) = Authenticate(http);
                try { return step(consumer, oauth, body); }
                catch (FormatException ex) { throw new Fault(400, "BadRequest", ex.Message); }
            }
        }
        catch (Fault fault)
        {
            var error = new XElement("Error", new XElement("Code", fault.Code), new XElement("Message", fault.Message));
            return Results.Content(error.ToString(SaveOptions.DisableFormatting), "application/xml; charset=utf-8", Encoding.UTF8, fault.Status);
        }
    }

    private static (Consumer, Dictionary<string, string>) Authenticate(HttpRequest request)
    {
        var header = request.Headers.Authorization.ToString();
        if (!header.StartsWith("OAuth ", StringComparison.Ordinal)) throw new Fault(401, "Unauthorized", "OAuth authorization is required.");
        var oauth = Regex.Matches(header, "([A-Za-z_]+)=\"([^\"]*)\"")
            .ToDictionary(m => m.Groups[1].Value, m => Uri.UnescapeDataString(m.Groups[2].Value));
        var consumer = _consumers.FirstOrDefault(c => c.Key == oauth.GetValueOrDefault("oauth_consumer_key"))
            ?? throw new Fault(401, "UnknownConsumer", "The consumer key is unknown.");
        // OAuth 1.0a makes realm optional in the Authorization header, but this stub refuses any
        // request whose realm is not the seeded one.
        if (oauth.GetValueOrDefault("realm") != _seed.Realm) throw new Fault(401, "InvalidRealm", "The realm is wrong.");
        if (oauth.GetValueOrDefault("oauth_signature_method") != "HMAC-SHA1")
            throw new Fault(401, "UnsupportedSignatureMethod", "Only HMAC-SHA1 signatures are accepted.");
        if (!long.TryParse(oauth.GetValueOrDefault("oauth_timestamp"), out var timestamp)
            || Math.Abs(DateTimeOffset.UtcNow.ToUnixTimeSeconds() - timestamp) > 300)
            throw new Fault(401, "InvalidTimestamp", "The timestamp is missing or more than 300 seconds off.");

        var tokenSecret = "";
        if (oauth.TryGetValue("oauth_token", out var token))
            tokenSecret = (RequestTokens.GetValueOrDefault(token) ?? AccessTokens.GetValueOrDefault(token))?.Secret ?? "";
        var url = $"{request.Scheme}://{request.Host.Host.ToLowerInvariant()}";
        var port = request.Host.Port ?? (request.IsHttps ? 443 : 80);
        if (port != 80 && port != 443) url += ":" + port;
        url += request.PathBase + request.Path;
        // Only the oauth_ header parameters and the query string are signed, and realm and
        // oauth_signature are left out. OAuth 1.0a also signs form-encoded body parameters when
        // the body is application/x-www-form-urlencoded, but this stub never reads the body into
        // the signature.
        var pairs = oauth.Where(p => p.Key.StartsWith("oauth_", StringComparison.Ordinal) && p.Key != "oauth_signature")
            .Concat(request.Query.SelectMany(q => q.Value.Select(v => new KeyValuePair<string, string>(q.Key, v ?? ""))))
            .Select(p => (Name: Uri.EscapeDataString(p.Key), Value: Uri.EscapeDataString(p.Value)))
            .OrderBy(p => p.Name, StringComparer.Ordinal).ThenBy(p => p.Value, StringComparer.Ordinal)
            .Select(p => p.Name + "=" + p.Value);
        var baseString = $"{request.Method.ToUpperInvariant()}&{Uri.EscapeDataString(url)}&{Uri.EscapeDataString(string.Join("&", pairs))}";
        var key = Encoding.ASCII.GetBytes(Uri.EscapeDataString(consumer.Secret) + "&" + Uri.EscapeDataString(tokenSecret));
        var expected = Convert.ToBase64String(HMACSHA1.HashData(key, Encoding.UTF8.GetBytes(baseString)));
        if (expected != oauth.GetValueOrDefault("oauth_signature")) throw new Fault(401, "InvalidSignature", "The signature does not match.");
        // OAuth 1.0a needs a nonce to be unique only for the same timestamp, credentials and
        // token. This stub records consumer and nonce forever, so it refuses a nonce that the
        // consumer reuses with any timestamp. It does not require oauth_nonce either: the first
        // request without one passes, and a later one from the same consumer fails as a reuse.
        if (!Nonces.Add(consumer.Key + " " + oauth.GetValueOrDefault("oauth_nonce"))) throw new Fault(401, "NonceReused", "The nonce was used before.");
        return (consumer, oauth);
    }

    private static string Issue(Dictionary<string, Token> tokens, Consumer consumer, TimeSpan life)
    {
        var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();
        var secret = Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();
        tokens[token] = new Token(consumer.Key, secret, DateTime.UtcNow + life);
        return $"oauth_token={token}&oauth_token_secret={secret}";
    }

    private static void TakeToken(Dictionary<string, Token> tokens, Consumer consumer, Dictionary<string, string> oauth, bool spend)
    {
        var name = oauth.GetValueOrDefault("oauth_token") ?? "";
        if (!tokens.TryGetValue(name, out var token) || token.Consumer != consumer.Key || token.Expires < DateTime.UtcNow)
            throw new Fault(401, "InvalidToken", "The token is unknown, expired or spent.");
        if (spend) tokens.Remove(name);
    }

    private static IResult Form(string text, string more) => Results.Content(text + more, "application/x-www-form-urlencoded");

    private static XElement Operate(Consumer consumer, XElement request)
    {
        var name = request.Name.LocalName;
        switch (name)
        {
            case "GetInboxDocumentsFromEntity":
            case "GetOutboxDocumentsFromEntity":
                return List(consumer, request, name.StartsWith("GetInbox") ? "ReceiverEntityId" : "SenderEntityId",
                    name.Replace("FromEntity", "Response"));
            case "GetInboxDocument":
            case "GetOutboxDocument":
            {
                var document = Find(consumer, Required(request, "ExternalId"), name == "GetInboxDocument");
                if (name == "GetInboxDocument")
                {
                    document.Fields["IsRead"] = "true";
                    document.Fields["ModifiedDateTime"] = Now();
                }
                var reply = Fields(name + "Response", document);
                reply.Add(new XElement("Payload", XElement.Parse(document.Payload)));
                if (document.Rule != null) reply.Add(new XElement("RuleApplicable", document.Rule.Select(p => new XElement(p.Key, p.Value))));
                return reply;
            }
            case "SetInboxDocumentStatus":
            {
                var document = Find(consumer, Required(request, "ExternalId"), inbox: true);
                var code = Required(request, "StatusCode");
                var possible = (document.Fields.GetValueOrDefault("PossibleStatuses") ?? "").Split(',', StringSplitOptions.TrimEntries);
                if (!possible.Contains(code)) throw new Fault(409, "StatusNotAllowed", $"Status '{code}' is not possible for this document.");
                document.Fields["LatestStatusCode"] = code;
                document.Fields["LatestStatus"] = _seed.Statuses.GetValueOrDefault(code, code);
                document.Fields["ModifiedDateTime"] = Now();
                return new XElement("SetInboxDocumentStatusResponse", new XElement("ExternalId", document.Fields["ExternalId"]),
                    new XElement("LatestStatusCode", code), new XElement("LatestStatus", document.Fields["LatestStatus"]));
            }
            case "RequestAppIntegration":
            {
                var to = Required(request, "To");
                var account = _seed.Accounts.FirstOrDefault(a => a.Name.Equals(to, StringComparison.OrdinalIgnoreCase))
                    ?? throw new Fault(404, "NotFound", $"There is no account '{to}'.");
                var email = Required(request, "EmailAdress");
                if (!Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$")) throw new Fault(400, "BadRequest", $"'{email}' is not an e-mail address.");
                var id = Guid.NewGuid().ToString();
                Integrations[id] = new Integration { Consumer = consumer.Key, Account = account.Name, Approved = Bool(request, "PayByRequester") == true };
                return new XElement("RequestAppIntegrationResponse", new XElement("IntegrationRequestId", id));
            }
            case "RequestIntegrationCredentials":
            {
                var id = Required(request, "IntegrationRequestId");
                if (!Integrations.TryGetValue(id, out var integration) || integration.Consumer != consumer.Key)
                    throw new Fault(404, "NotFound", $"There is no integration request '{id}'.");
                var reply = new XElement("RequestIntegrationCredentialsResponse", new XElement("IntegrationRequestId", id),
                    new XElement("Status", integration.Approved ? "Approved" : "Pending"));
                if (integration.Approved)
                {
                    if (integration.Credentials == null)
                    {
                        string Random() => Convert.ToHexString(RandomNumberGenerator.GetBytes(12)).ToLowerInvariant();
                        integration.Credentials = new Consumer("ck-" + Random(), Random(), new List<string> { "rq-" + Random() },
                            _seed.Accounts.First(a => a.Name == integration.Account).Entities);
                        _consumers.Add(integration.Credentials);
                    }
                    reply.Add(new XElement("ConsumerKey", integration.Credentials.Key), new XElement("ConsumerSecret", integration.Credentials.Secret),
                        new XElement("RequesterId", integration.Credentials.Requesters[0]));
                }
                return reply;
            }
            default:
                throw new Fault(400, "UnknownOperation", $"'{name}' is not an operation.");
        }
    }

    private static XElement List(Consumer consumer, XElement request, string entityField, string replyName)
    {
        var entity = Required(request, "EntityId");
        if (!consumer.Entities.Contains(entity)) throw new Fault(403, "Forbidden", $"Entity '{entity}' is not the consumer's.");
        if (!int.TryParse(Value(request.Element("Limit")), out var limit) || limit < 1 || limit > 255)
            throw new Fault(400, "BadRequest", "Limit must be 1 to 255.");
        var start = Value(request.Element("StartRowRange")) ?? "";
        var matches = _documents.Where(d => d.Fields.GetValueOrDefault(entityField) == entity);
        foreach (var filter in request.Element("Filters")?.Elements() ?? Enumerable.Empty<XElement>())
        {
            var field = filter.Name.LocalName;
            if (!Stored.Contains(field)) throw new Fault(400, "BadRequest", $"'{field}' is not a filter.");
            if (field is "CreatedDateTime" or "ModifiedDateTime")
            {
                var from = Date(Value(filter.Element("From")));
                var to = Date(Value(filter.Element("To")));
                matches = matches.Where(d => Date(d.Fields.GetValueOrDefault(field)) is { } at && (from == null || at >= from) && (to == null || at <= to));
            }
            else if (Value(filter) is { } wanted)
            {
                matches = field == "IsRead"
                    ? matches.Where(d => (Bool(d.Fields.GetValueOrDefault(field)) ?? false) == Bool(wanted))
                    : matches.Where(d => d.Fields.GetValueOrDefault(field) == wanted);
            }
        }
        var page = matches.Where(d => string.CompareOrdinal(d.Fields.GetValueOrDefault("Rowkey") ?? "", start) >= 0)
            .OrderBy(d => d.Fields.GetValueOrDefault("Rowkey"), StringComparer.Ordinal).Take(limit + 1).ToList();
        var reply = new XElement(replyName, page.Take(limit).Select(d => Fields("tuple", d)));
        if (page.Count > limit) reply.Add(new XElement("startrowrange", page[limit].Fields["Rowkey"]));
        return reply;
    }

    private static Document Find(Consumer consumer, string externalId, bool inbox) =>
        _documents.FirstOrDefault(d => d.Fields.GetValueOrDefault("ExternalId") == externalId
            && consumer.Entities.Contains(d.Fields.GetValueOrDefault(inbox ? "ReceiverEntityId" : "SenderEntityId") ?? ""))
        ?? throw new Fault(404, "NotFound", $"There is no {(inbox ? "inbox" : "outbox")} document '{externalId}'.");

    private static XElement Fields(string name, Document document) =>
        new(name, Sent.Where(f => document.Fields.GetValueOrDefault(f) != null).Select(f => new XElement(f, document.Fields[f])));

    private static string Required(XElement request, string name) =>
        Value(request.Element(name)) ?? throw new Fault(400, "BadRequest", $"{name} is required.");

    // An absent element, an empty one and one with xsi:nil all mean no value.
    private static string? Value(XElement? element) => element == null || element.IsEmpty || element.Value.Length == 0 ? null : element.Value;

    private static bool? Bool(XElement request, string name) => Bool(Value(request.Element(name)));

    private static bool? Bool(string? text) => text == null ? null : XmlConvert.ToBoolean(text);

    private static DateTime? Date(string? text) =>
        text == null ? null : XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.Utc);

    private static string Now() => XmlConvert.ToString(DateTime.UtcNow, XmlDateTimeSerializationMode.Utc);

    private static string? Text(JsonElement value) => value.ValueKind switch
    {
        JsonValueKind.Null => null,
        JsonValueKind.String => value.GetString(),
        JsonValueKind.True => "true",
        JsonValueKind.False => "false",
        _ => value.GetRawText(),
    };
}
