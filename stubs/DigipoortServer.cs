// Stand-in for Logius Digipoort WUS 2.0 (the gateway that passes tax reports to the tax office):
// the delivery service POST /wus/2.0/aanleverservice/1.2 (aanleveren) and the status service
// POST /wus/2.0/statusinformatieservice/1.2 (getStatussenProces), SOAP 1.1 with WS-Addressing and a
// WS-Security X.509 signature. A TLS client certificate signed by the test CA is required and must be
// the signer's. Deliveries are checked (message type, identity, role, content, XBRL) and kept in memory
// under a new kenmerk with their statuses. Seed: stubs/data/digipoort.json.
using System.Collections.Concurrent;
using System.Globalization;
using System.IO.Compression;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Stubs;

public static class DigipoortServer
{
    private const string Prefix = "/wus/2.0";
    private static readonly XNamespace S = "http://schemas.xmlsoap.org/soap/envelope/";
    private static readonly XNamespace Wsa = "http://www.w3.org/2005/08/addressing";
    private static readonly XNamespace Wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
    private static readonly XNamespace Wsu = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
    private static readonly XNamespace K = "http://logius.nl/digipoort/koppelvlakservices/1.2/";
    private static readonly XNamespace Xbrli = "http://www.xbrl.org/2003/instance";
    private static readonly XNamespace Link = "http://www.xbrl.org/2003/linkbase";
    private static readonly XNamespace Xlink = "http://www.w3.org/1999/xlink";
    private const string Scheme = "www.belastingdienst.nl/omzetbelastingnummer";

    private static readonly string[] DeliveryActions =
    {
        "http://logius.nl/digipoort/wus/2.0/aanleverservice/1.2/AanleverService_V1_2/aanleverenRequest",
        "http://logius.nl/digipoort/wus/2.0/aanleverservice/1.2/AanleverService/aanleverenRequest",
    };
    private static readonly string[] StatusActions =
    {
        "http://logius.nl/digipoort/wus/2.0/statusinformatieservice/1.2/StatusinformatieService/getStatussenProcesRequest",
    };
    private static readonly string[] VatParts =
    {
        "ValueAddedTaxSuppliesServicesGeneralTariff", "ValueAddedTaxSuppliesServicesReducedTariff", "ValueAddedTaxSuppliesServicesOtherRates",
        "ValueAddedTaxPrivateUse", "ValueAddedTaxSuppliesServicesByWhichVATTaxationIsTransferred",
        "ValueAddedTaxOnSuppliesFromCountriesOutsideTheEC", "ValueAddedTaxOnSuppliesFromCountriesWithinTheEC",
    };

    public sealed record Seed(Dictionary<string, string> MessageTypes, string[] IdentityTypes, string[] Roles, string[] EuCountries, Dictionary<string, string> Statuses);

    private sealed record StatusEntry(string Code, DateTime Time, string? FaultCode = null, string? FaultText = null);

    private sealed record Delivery(string Kenmerk, string MessageType, string IdentityNumber, string IdentityType, string Signer, List<StatusEntry> Statuses);

    /// <summary>A refusal: a SOAP fault, with the service's fault detail when Detail names it.</summary>
    private sealed class Refusal(string code, string text, string? detail = null) : Exception(text)
    {
        public string Code { get; } = code;
        public string? Detail { get; } = detail;
    }

    private static readonly ConcurrentDictionary<string, Delivery> Deliveries = new();
    private static Seed? _seed;
    private static X509Certificate2? _ca;

    public static void Map(WebApplication app)
    {
        _seed = StubServer.LoadData<Seed>("digipoort");
        _ca = X509Certificate2.CreateFromPem(File.ReadAllText(Path.Combine(StubServer.Root, "certs", "ca.pem")));
        app.MapPost(Prefix + "/aanleverservice/1.2", context => Handle(context, DeliveryActions, Deliver));
        app.MapPost(Prefix + "/statusinformatieservice/1.2", context => Handle(context, StatusActions, GetStatuses));
    }

    private static async Task Handle(HttpContext context, string[] actions, Func<XElement, X509Certificate2, XElement> operation)
    {
        XElement reply;
        int status = 200;
        try
        {
            var body = await new StreamReader(context.Request.Body, Encoding.UTF8).ReadToEndAsync();
            var signer = CheckEnvelope(context, body, actions, out var request);
            reply = operation(request, signer);
        }
        catch (Refusal refusal)
        {
            status = 500;
            reply = new XElement(S + "Fault",
                new XElement("faultcode", refusal.Detail == null ? "s:Client" : "s:Server"),
                new XElement("faultstring", refusal.Detail == null ? refusal.Code + ": " + refusal.Message : refusal.Message));
            if (refusal.Detail != null)
                reply.Add(new XElement("detail", new XElement(K + refusal.Detail, new XElement(K + "foutcode", refusal.Code), new XElement(K + "foutbeschrijving", refusal.Message))));
        }
        context.Response.StatusCode = status;
        context.Response.ContentType = "text/xml; charset=utf-8";
        await context.Response.WriteAsync(new XElement(S + "Envelope", new XAttribute(XNamespace.Xmlns + "s", S), new XElement(S + "Body", reply)).ToString(SaveOptions.DisableFormatting));
    }

    /// <summary>
    /// Checks SOAPAction, WS-Addressing, the timestamp, the signature and the TLS client certificate;
    /// gives the signing certificate and the request element in the body.
    /// </summary>
    private static X509Certificate2 CheckEnvelope(HttpContext context, string text, string[] actions, out XElement request)
    {
        var action = context.Request.Headers["SOAPAction"].ToString().Trim('"');
        if (!actions.Contains(action)) throw new Refusal("WUS001", "Onbekende SOAPAction: " + action);
        var doc = new XmlDocument { PreserveWhitespace = true };
        try { doc.LoadXml(text); }
        catch (XmlException ex) { throw new Refusal("WUS002", "Geen geldig XML-bericht: " + ex.Message); }
        var envelope = XElement.Parse(text, LoadOptions.PreserveWhitespace);
        var header = envelope.Element(S + "Header") ?? throw new Refusal("WUS002", "Geen SOAP 1.1 Header");
        var body = envelope.Element(S + "Body") ?? throw new Refusal("WUS002", "Geen SOAP 1.1 Body");
        request = body.Elements().FirstOrDefault() ?? throw new Refusal("WUS002", "Lege SOAP Body");

        if ((string?)header.Element(Wsa + "Action") != action) throw new Refusal("WUS003", "wsa:Action wijkt af van SOAPAction");
        var url = context.Request.Scheme + "://" + context.Request.Host + context.Request.Path;
        if ((string?)header.Element(Wsa + "To") != url) throw new Refusal("WUS003", "wsa:To wijkt af van " + url);

        var security = header.Element(Wsse + "Security") ?? throw new Refusal("WUS004", "Geen wsse:Security");
        var timestamp = security.Element(Wsu + "Timestamp") ?? throw new Refusal("WUS004", "Geen wsu:Timestamp");
        if (!DateTime.TryParse((string?)timestamp.Element(Wsu + "Created"), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out var created)
            || Math.Abs((DateTime.UtcNow - created).TotalMinutes) > 5)
            throw new Refusal("WUS004", "wsu:Timestamp ontbreekt of ligt meer dan 5 minuten af");

        var token = security.Element(Wsse + "BinarySecurityToken") ?? throw new Refusal("WUS004", "Geen wsse:BinarySecurityToken");
        X509Certificate2 signer;
        try { signer = X509CertificateLoader.LoadCertificate(Convert.FromBase64String(token.Value.Trim())); }
        catch (Exception ex) when (ex is FormatException or System.Security.Cryptography.CryptographicException) { throw new Refusal("WUS004", "Ongeldig certificaat in wsse:BinarySecurityToken"); }

        var manager = new XmlNamespaceManager(doc.NameTable);
        manager.AddNamespace("ds", SignedXml.XmlDsigNamespaceUrl);
        manager.AddNamespace("wsse", Wsse.NamespaceName);
        var signatureNode = doc.SelectSingleNode("//wsse:Security/ds:Signature", manager) as XmlElement ?? throw new Refusal("WUS005", "Geen ds:Signature");
        var signedXml = new WsuSignedXml(doc);
        signedXml.LoadXml(signatureNode);
        var tokenReference = signatureNode.SelectSingleNode("ds:KeyInfo/wsse:SecurityTokenReference/wsse:Reference", manager) as XmlElement;
        if (tokenReference?.GetAttribute("URI") != "#" + (string?)token.Attribute(Wsu + "Id")) throw new Refusal("WUS005", "KeyInfo verwijst niet naar het BinarySecurityToken");
        var signed = signedXml.SignedInfo!.References.Cast<Reference>().Select(r => r.Uri.TrimStart('#')).ToHashSet();
        if (!signed.Contains((string?)body.Attribute(Wsu + "Id") ?? "") || !signed.Contains((string?)timestamp.Attribute(Wsu + "Id") ?? ""))
            throw new Refusal("WUS005", "De handtekening dekt Body en Timestamp niet");
        if (!signedXml.CheckSignature(signer, true)) throw new Refusal("WUS005", "De handtekening is ongeldig");

        var client = context.Connection.ClientCertificate ?? throw new Refusal("WUS006", "Geen TLS-clientcertificaat");
        if (client.Thumbprint != signer.Thumbprint) throw new Refusal("WUS006", "Het TLS-clientcertificaat is niet dat van de ondertekenaar");
        using var chain = new X509Chain();
        chain.ChainPolicy.TrustMode = X509ChainTrustMode.CustomRootTrust;
        chain.ChainPolicy.CustomTrustStore.Add(_ca!);
        chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
        if (!chain.Build(signer)) throw new Refusal("WUS006", "Het certificaat is niet uitgegeven door een vertrouwde CA");
        return signer;
    }

    private static XElement Deliver(XElement request, X509Certificate2 signer)
    {
        static Refusal Fault(string code, string text) => new(code, text, "aanleverFault");
        string Field(XElement parent, string name) =>
            ((string?)parent.Element(K + name))?.Trim() is { Length: > 0 } value ? value : throw Fault("ALS003", "Het veld " + name + " ontbreekt");

        if (request.Name != K + "aanleverRequest") throw Fault("ALS001", "Geen aanleverRequest");
        var messageType = Field(request, "berichtsoort");
        if (!_seed!.MessageTypes.TryGetValue(messageType, out var stem)) throw Fault("ALS004", "Onbekende berichtsoort " + messageType);
        var identity = request.Element(K + "identiteitBelanghebbende") ?? throw Fault("ALS003", "Het veld identiteitBelanghebbende ontbreekt");
        var number = Field(identity, "nummer");
        var identityType = Field(identity, "type");
        if (!_seed.IdentityTypes.Contains(identityType)) throw Fault("ALS005", "Onbekend identiteitstype " + identityType);
        var role = Field(request, "rolBelanghebbende");
        if (!_seed.Roles.Contains(role)) throw Fault("ALS006", "Onbekende rol " + role);
        var content = request.Element(K + "berichtInhoud") ?? throw Fault("ALS003", "Het veld berichtInhoud ontbreekt");
        var mimeType = Field(content, "mimeType");
        Field(content, "bestandsnaam");
        byte[] data;
        try { data = Convert.FromBase64String(Field(content, "inhoud")); }
        catch (FormatException) { throw Fault("ALS007", "De inhoud is geen base64"); }

        var xbrl = ReadContent(data, mimeType, signer, Fault);
        var error = CheckXbrl(xbrl, messageType, stem, number);
        var now = DateTime.UtcNow;
        // The stub writes the whole status chain at the moment of delivery, a few milliseconds
        // apart, so the first status query already shows the final outcome. The real Digipoort
        // processes a delivery afterwards, and a caller sees its statuses appear one by one as
        // processing goes on.
        var statuses = new List<StatusEntry> { new("100", now), new("200", now.AddMilliseconds(1)) };
        if (error == null)
            statuses.AddRange(new StatusEntry[] { new("301", now.AddMilliseconds(2)), new("405", now.AddMilliseconds(3)), new("500", now.AddMilliseconds(4)) });
        else
            statuses.Add(new("311", now.AddMilliseconds(2), error.Value.Code, error.Value.Text));
        var delivery = new Delivery(Guid.NewGuid().ToString(), messageType, number, identityType, signer.Thumbprint, statuses);
        // Deliveries are kept only in this process's memory, so a kenmerk is unknown to the status
        // service after the stub restarts, unlike the real Digipoort, which keeps them.
        Deliveries[delivery.Kenmerk] = delivery;

        var response = new XElement(K + "aanleverResponse",
            new XElement(K + "kenmerk", delivery.Kenmerk),
            new XElement(K + "berichtsoort", messageType),
            new XElement(K + "aanleverkenmerk", (string?)request.Element(K + "aanleverkenmerk") is { Length: > 0 } own ? own : delivery.Kenmerk),
            Copy(request, "eerderAanleverkenmerk"),
            new XElement(K + "tijdstempelAangeleverd", XmlConvert.ToString(now, XmlDateTimeSerializationMode.Utc)),
            Copy(request, "identiteitBelanghebbende"), Copy(request, "rolBelanghebbende"),
            Copy(request, "identiteitOntvanger"), Copy(request, "rolOntvanger"), Copy(request, "autorisatieAdres"),
            new XElement(K + "statuscode", "100"),
            new XElement(K + "tijdstempelStatus", XmlConvert.ToString(now, XmlDateTimeSerializationMode.Utc)),
            new XElement(K + "statusomschrijving", _seed.Statuses["100"]));
        return response;
    }

    private static XElement? Copy(XElement request, string name) => request.Element(K + name) is { } e ? new XElement(e) : null;

    /// <summary>The XBRL of the content: gunzipped, or taken from an enveloping signature it verifies, or as it is.</summary>
    private static XElement ReadContent(byte[] data, string mimeType, X509Certificate2 signer, Func<string, string, Refusal> fault)
    {
        try
        {
            if (mimeType == "application/gzip")
            {
                using var gzip = new GZipStream(new MemoryStream(data), CompressionMode.Decompress);
                using var plain = new MemoryStream();
                gzip.CopyTo(plain);
                data = plain.ToArray();
            }
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.Load(new MemoryStream(data));
            var root = doc.DocumentElement!;
            if (root.LocalName != "Signature" || root.NamespaceURI != SignedXml.XmlDsigNamespaceUrl)
                return XElement.Parse(root.OuterXml);
            var signedXml = new SignedXml(doc);
            signedXml.LoadXml(root);
            var certificate = signedXml.KeyInfo.OfType<KeyInfoX509Data>().SelectMany(d => d.Certificates!.Cast<X509Certificate2>()).FirstOrDefault();
            if (certificate == null || certificate.Thumbprint != signer.Thumbprint) throw fault("ALS008", "De inhoud is niet ondertekend door de aanleverancier");
            if (!signedXml.CheckSignature(certificate, true)) throw fault("ALS008", "De handtekening van de inhoud is ongeldig");
            var reference = signedXml.SignedInfo!.References.Cast<Reference>().Single().Uri.TrimStart('#');
            var dataObject = root.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "Object" && e.GetAttribute("Id") == reference)
                ?? throw fault("ALS008", "De handtekening verwijst niet naar het ds:Object");
            return XElement.Parse(dataObject.ChildNodes.OfType<XmlElement>().Single().OuterXml);
        }
        catch (Exception ex) when (ex is XmlException or InvalidDataException or InvalidOperationException or System.Security.Cryptography.CryptographicException)
        {
            throw fault("ALS007", "De inhoud is niet leesbaar: " + ex.Message);
        }
    }

    /// <summary>Checks the XBRL against the message type and identity; gives the first failed check, or null.</summary>
    private static (string Code, string Text)? CheckXbrl(XElement xbrl, string messageType, string stem, string number)
    {
        if (xbrl.Name != Xbrli + "xbrl") return ("XBRL001", "Het bericht is geen XBRL-instance");
        var schemaRefs = xbrl.Elements(Link + "schemaRef").ToList();
        var href = schemaRefs.Count == 1 ? (string?)schemaRefs[0].Attribute(Xlink + "href") ?? "" : "";
        if (!href[(href.LastIndexOf('/') + 1)..].StartsWith(stem, StringComparison.Ordinal))
            return ("XBRL002", $"De taxonomie '{href}' past niet bij berichtsoort {messageType}");
        var contexts = xbrl.Elements(Xbrli + "context").ToDictionary(c => (string?)c.Attribute("id") ?? "");
        var units = xbrl.Elements(Xbrli + "unit").Select(u => (string?)u.Attribute("id")).ToHashSet();
        var facts = xbrl.Descendants().Where(e => e.Attribute("contextRef") != null).ToList();
        if (facts.FirstOrDefault(f => !contexts.ContainsKey((string)f.Attribute("contextRef")!)) is { } lost)
            return ("XBRL003", $"Context {(string?)lost.Attribute("contextRef")} van {lost.Name.LocalName} bestaat niet");
        if (facts.FirstOrDefault(f => f.Attribute("unitRef") is { } u && !units.Contains(u.Value)) is { } noUnit)
            return ("XBRL003", $"Unit {(string?)noUnit.Attribute("unitRef")} van {noUnit.Name.LocalName} bestaat niet");
        foreach (var identifier in contexts.Values.Select(c => c.Element(Xbrli + "entity")?.Element(Xbrli + "identifier")))
        {
            if ((string?)identifier?.Attribute("scheme") != Scheme) return ("XBRL004", "Het schema van de identifier is niet " + Scheme);
            if (identifier!.Value.Trim() != number) return ("XBRL005", $"De identifier {identifier.Value} is niet die van de belanghebbende {number}");
        }

        decimal? Amount(string name) => facts.FirstOrDefault(f => f.Name.LocalName == name) is { } f ? decimal.Parse(f.Value, CultureInfo.InvariantCulture) : null;
        try
        {
            if (messageType is "Omzetbelasting" or "OBSUP")
            {
                var owed = Amount("ValueAddedTaxOwed") ?? throw new FormatException("ValueAddedTaxOwed ontbreekt");
                var sum = VatParts.Sum(p => Amount(p) ?? 0);
                if (owed != sum) return ("OB001", $"ValueAddedTaxOwed {owed} is niet de som van de omzetbelasting {sum}");
                var balance = owed - (Amount("ValueAddedTaxOnInput") ?? 0) - (Amount("SmallEntrepreneurProvisionReduction") ?? 0);
                if (messageType == "Omzetbelasting" && Amount("ValueAddedTaxOwedToBePaidBack") != balance)
                    return ("OB002", $"ValueAddedTaxOwedToBePaidBack is niet {balance}");
            }
            else if (messageType == "ICP")
                return CheckIcp(xbrl, facts, contexts);
        }
        catch (FormatException ex)
        {
            return ("XBRL006", "Een bedrag ontbreekt of is ongeldig: " + ex.Message);
        }
        return null;
    }

    /// <summary>Every amount is not zero; every partner (a tuple, or from 2026 the amount's context) has an EU country other than NL and a VAT number.</summary>
    private static (string Code, string Text)? CheckIcp(XElement xbrl, List<XElement> facts, Dictionary<string, XElement> contexts)
    {
        var amounts = facts.Where(f => f.Name.LocalName.EndsWith("Amount", StringComparison.Ordinal)).ToList();
        if (amounts.Count == 0) return ("ICP001", "De opgaaf bevat geen bedragen");
        foreach (var amount in amounts)
        {
            if (decimal.Parse(amount.Value, CultureInfo.InvariantCulture) == 0) return ("ICP002", amount.Name.LocalName + " is 0");
            var partner = amount.Parent != null && amount.Parent != xbrl && amount.Parent.Name.LocalName.StartsWith("IntraCommunity", StringComparison.Ordinal)
                ? amount.Parent : contexts[(string)amount.Attribute("contextRef")!];
            var country = partner.Descendants().FirstOrDefault(e => e.Name.LocalName is "CountryCodeISO-EC" or "CountryCodeEUDomain")?.Value.Trim();
            var vatNumber = partner.Descendants().FirstOrDefault(e => e.Name.LocalName is "VATIdentificationNumberNational" or "VATNumberDomain")?.Value.Trim();
            if (country == null || country == "NL" || !_seed!.EuCountries.Contains(country)) return ("ICP003", $"Landcode '{country}' is geen ander EU-land");
            if (string.IsNullOrEmpty(vatNumber)) return ("ICP004", "Het btw-nummer van de afnemer in " + country + " ontbreekt");
        }
        return null;
    }

    private static XElement GetStatuses(XElement request, X509Certificate2 signer)
    {
        static Refusal Fault(string code, string text) => new(code, text, "statusinformatieFault");
        if (request.Name != K + "getStatussenProcesRequest") throw Fault("STS001", "Geen getStatussenProcesRequest");
        var kenmerk = ((string?)request.Element(K + "kenmerk"))?.Trim() ?? "";
        if (!Deliveries.TryGetValue(kenmerk, out var delivery)) throw Fault("STS002", "Onbekend kenmerk " + kenmerk);
        if (delivery.Signer != signer.Thumbprint) throw Fault("STS003", "Geen toegang tot kenmerk " + kenmerk);
        DateTime? Bound(string name) => request.Element(K + name) is { } e ? XmlConvert.ToDateTime(e.Value, XmlDateTimeSerializationMode.Utc) : null;
        var from = Bound("tijdstempelVanaf") ?? DateTime.MinValue;
        var to = Bound("tijdstempelTot") ?? DateTime.MaxValue;
        return new XElement(K + "getStatussenProcesResponse", new XElement(K + "getStatussenProcesReturn",
            delivery.Statuses.Where(s => s.Time >= from && s.Time <= to).OrderBy(s => s.Time).Select(s => new XElement(K + "StatusResultaat",
                new XElement(K + "kenmerk", delivery.Kenmerk),
                new XElement(K + "identiteitBelanghebbende", new XElement(K + "nummer", delivery.IdentityNumber), new XElement(K + "type", delivery.IdentityType)),
                new XElement(K + "statuscode", s.Code),
                new XElement(K + "tijdstempelStatus", XmlConvert.ToString(s.Time, XmlDateTimeSerializationMode.Utc)),
                new XElement(K + "statusomschrijving", _seed!.Statuses[s.Code]),
                s.FaultCode == null ? null : new XElement(K + "statusFoutcode", new XElement(K + "foutcode", s.FaultCode), new XElement(K + "foutbeschrijving", _seed.Statuses[s.Code])),
                s.FaultText == null ? null : new XElement(K + "statusdetails", s.FaultText)))));
    }

    /// <summary>SignedXml finds only Id, id and ID; WS-Security refers to wsu:Id.</summary>
    private sealed class WsuSignedXml(XmlDocument document) : SignedXml(document)
    {
        public override XmlElement? GetIdElement(XmlDocument? document, string idValue)
        {
            var manager = new XmlNamespaceManager(document!.NameTable);
            manager.AddNamespace("wsu", Wsu.NamespaceName);
            return document.SelectSingleNode("//*[@wsu:Id='" + idValue.Replace("'", "") + "']", manager) as XmlElement ?? base.GetIdElement(document, idValue);
        }
    }
}
