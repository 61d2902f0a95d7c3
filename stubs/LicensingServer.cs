// Stand-in for the two licensing SOAP services of Galbemex.Licensing: the Administration
// service (POST /licensing/AdministrationService) and the License service (POST /licensing/LicenseService).
// SOAP 1.1 with the XmlSerializer wire shapes of Administration.Contract.cs and License.cs, read and written
// with System.Xml.Linq. Every call needs HTTP Basic credentials of a user in stubs/data/licensing.json.
// Customers and products are stored per distributor and looked up by their ERP ids; imported users and
// licences are upserted; createLicense validates and stores. Every licence check, activation or
// entitlement operation refuses. State is in memory.
using System.Text;
using System.Xml.Linq;

namespace Stubs;

/// <summary>
/// Handle first checks HTTP Basic credentials. It then takes the operation name from the
/// SOAPAction, between the service's prefix and a trailing "Request", so
/// ".../Administration/getCustomersRequest" gives getCustomers, and dispatches it under one lock. A
/// null reply from dispatch becomes an empty operation Response element in the request's namespace.
/// A SoapFault, an XML error, a format error or an overflow becomes a SOAP 1.1 Fault sent with HTTP
/// status 500.
/// </summary>
public static class LicensingServer
{
    private const string AdminNs = "com.galbemex.odp.ws.odpwebservices.administration";
    private const string LicenseNs = "com.galbemex.odp.ws.odpwebservices.license";
    private const string ExceptionNs = "com.galbemex.odp.ws.licensing.exception";
    private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

    public record User(string UserName, string Password);
    public record Customer(string ErpCustomerId, long OdpCustomerId, bool HasPrimaryContact);
    public record Product(string ErpProductId);
    public record Distributor(string Name, List<Customer> Customers, List<Product> Products);
    public record Seed(List<User> Users, List<Distributor> Distributors);

    private static readonly Seed Data = StubServer.LoadData<Seed>("licensing");
    private static readonly object Lock = new();
    // Upserted records, keyed by owner and the record's own data (without its lists).
    private static readonly Dictionary<string, XElement> Users = new();
    private static readonly Dictionary<string, (string Distributor, string SystemOfOrigin, XElement Licence)> Licences = new();
    private static readonly List<XElement> CreatedLicences = new();

    /// <summary>A SOAP fault: Detail names the typed fault (FaultContract Name) and its namespace.</summary>
    private sealed class SoapFault(string message, string code = "soap:Client", XName? detail = null) : Exception(message)
    {
        public string Code { get; } = code;
        public XName? Detail { get; } = detail;
    }

    public static void Map(WebApplication app)
    {
        app.MapPost("/licensing/AdministrationService", context => Handle(context, AdminNs + "/Administration/", Administration));
        app.MapPost("/licensing/LicenseService", context => Handle(context, LicenseNs + "/License/", License));
    }

    private static async Task Handle(HttpContext context, string actionPrefix, Func<string, XElement, XElement?> dispatch)
    {
        if (!Authorized(context.Request.Headers.Authorization.ToString()))
        {
            context.Response.StatusCode = 401;
            context.Response.Headers.WWWAuthenticate = "Basic realm=\"licensing\"";
            return;
        }

        var action = context.Request.Headers["SOAPAction"].ToString().Trim('"');
        XElement body;
        XElement? reply;
        try
        {
            body = (await XDocument.LoadAsync(context.Request.Body, LoadOptions.None, context.RequestAborted))
                .Root?.Element(Soap + "Body")?.Elements().FirstOrDefault() ?? throw new SoapFault("No SOAP body.");
            if (!action.StartsWith(actionPrefix, StringComparison.Ordinal) || !action.EndsWith("Request", StringComparison.Ordinal))
                throw new SoapFault("Unknown action " + action);
            var operation = action[actionPrefix.Length..^"Request".Length];
            lock (Lock)
            {
                reply = dispatch(operation, body);
            }
            reply ??= new XElement(XName.Get(operation + "Response", body.Name.NamespaceName));
        }
        catch (Exception ex) when (ex is SoapFault or System.Xml.XmlException or FormatException or OverflowException)
        {
            var fault = ex as SoapFault;
            context.Response.StatusCode = 500;
            reply = new XElement(Soap + "Fault",
                new XElement("faultcode", fault?.Code ?? "soap:Client"),
                new XElement("faultstring", ex.Message),
                fault?.Detail == null ? null : new XElement("detail", new XElement(fault.Detail)));
        }

        context.Response.ContentType = "text/xml; charset=utf-8";
        var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", reply));
        await context.Response.WriteAsync(envelope.ToString(SaveOptions.DisableFormatting));
    }

    private static bool Authorized(string header)
    {
        if (!header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase)) return false;
        string credentials;
        try { credentials = Encoding.UTF8.GetString(Convert.FromBase64String(header[6..].Trim())); }
        catch (FormatException) { return false; }
        int colon = credentials.IndexOf(':');
        return colon > 0 && Data.Users.Any(u => u.UserName == credentials[..colon] && u.Password == credentials[(colon + 1)..]);
    }

    private static XElement? Administration(string operation, XElement request)
    {
        switch (operation)
        {
            case "ping":
                return null;
            case "getCustomers":
                {
                    var search = request.Element("customersRequest") ?? throw new SoapFault("customersRequest is missing.");
                    var distributor = FindDistributor(Text(search, "distributorName"));
                    int startIndex = Number(search, "startIndex") ?? 0, maxResults = Number(search, "maxResults") ?? int.MaxValue;
                    if (startIndex < 0 || maxResults < 0) throw new SoapFault("startIndex and maxResults may not be negative.");
                    var ids = search.Elements("customerConditions").Select(c => Text(c, "erpCustomerId")).ToList();
                    var hits = distributor.Customers
                        .Where(c => ids.Count == 0 || ids.Any(id => id == null || id == c.ErpCustomerId))
                        .Skip(startIndex).Take(maxResults);
                    return Reply(request, new XElement("return",
                        hits.Select(c => new XElement("customers", new XElement("erpCustomerId", c.ErpCustomerId)))));
                }
            case "getProduct":
                {
                    var distributor = FindDistributor(Text(request, "distributorName"));
                    var id = Text(request.Element("productDto") ?? new XElement("none"), "erpProductId");
                    var product = distributor.Products.FirstOrDefault(p => p.ErpProductId == id);
                    return Reply(request, product == null ? null
                        : new XElement("return", new XElement("productDto", new XElement("erpProductId", product.ErpProductId))));
                }
            case "getPrimaryContactOfCustomer":
                {
                    long id = long.Parse(Text(request, "odpCustomerId") ?? throw new SoapFault("odpCustomerId is missing."));
                    bool found = Data.Distributors.SelectMany(d => d.Customers).Any(c => c.OdpCustomerId == id && c.HasPrimaryContact);
                    return Reply(request, found ? new XElement("return") : null);
                }
            case "importOrUpdateUsers":
                {
                    var users = request.Elements("importOrUpdateUsersInput").ToList();
                    if (users.Count == 0) throw new SoapFault("No user to import.");
                    if (users.Any(u => !u.Elements("activateRoles").Any() || u.Elements("activateRoles").Any(r => string.IsNullOrWhiteSpace(r.Value))))
                        throw new SoapFault("Every user needs at least one role, and no role may be empty.");
                    foreach (var user in users) Users[Key(user, "activateRoles")] = new XElement(user);
                    return Reply(request, users.Select(_ => new XElement("return")));
                }
            case "importOrUpdateLicenses":
                {
                    var input = request.Element("importOrUpdateLicensesInput") ?? throw new SoapFault("importOrUpdateLicensesInput is missing.");
                    var distributor = FindDistributor(Text(input, "distributorName"));
                    var system = Text(input, "systemOfOrigin");
                    if (string.IsNullOrWhiteSpace(system)) throw new SoapFault("systemOfOrigin is missing.");
                    var licences = input.Elements("licenses").ToList();
                    if (licences.Count == 0) throw new SoapFault("No licence to import.");
                    foreach (var licence in licences)
                        Licences[distributor.Name + "|" + system + "|" + Key(licence, "licenseProducts")] = (distributor.Name, system, new XElement(licence));
                    return null;
                }
            case "getLicenses":
                {
                    var name = Text(request, "distributorName");
                    return Reply(request, Licences.Values.Where(l => l.Distributor == name).Select(_ => new XElement("return")));
                }
            // Licence checks, activations and entitlements: always refused.
            case "activateLicense":
                throw new SoapFault("Licence activation refused.", "soap:Server", XName.Get("LicenseActivationException", AdminNs));
            case "activateApplicationForCompany":
            case "releaseCustomerLicense":
                throw new SoapFault("Refused: no licence is held here.", "soap:Server", XName.Get("OdpBusinessException", AdminNs));
            case "validateOnpremiseDocument":
                return Reply(request, new XElement("return", "false"));
            case "onpremisePublicKey":
            case "getCompanyWithKeyCodesById":
            case "regenerateCompanyKeyCode":
                throw new SoapFault("Refused: no keys are issued here.", "soap:Server");
            case "customerOfLicense":
                throw new SoapFault("Licence not recognised.", "soap:Server");
            case "getLicenseApplicationInstanceByLicenseActicationKey":
            case "getLicenseApplicationInstanceByApplicationTypeAndCompany":
            case "getContextRolesForUserUnderApplicationTypes":
            case "getAvailableApplicationTypes":
                return null;
            default:
                throw new SoapFault("Operation not provided: " + operation, "soap:Server");
        }
    }

    private static XElement? License(string operation, XElement request)
    {
        switch (operation)
        {
            case "createLicense":
                {
                    var licence = request.Element("createLicenseRequest");
                    if (licence == null || !licence.Elements("licenseProducts").Any())
                        throw new SoapFault("A licence needs at least one product.", "soap:Server", XName.Get("PersistLicenseException", ExceptionNs));
                    CreatedLicences.Add(new XElement(licence));
                    return new XElement(XName.Get("createLicenseResponse", LicenseNs), new XElement("return", licence.Elements()));
                }
            case "getLicenseModulesByApplcationType":
            case "getLicenseModulesByCompany":
                throw new SoapFault("Refused: no licence modules are granted here.", "soap:Server");
            default:
                throw new SoapFault("Operation not provided: " + operation, "soap:Server");
        }
    }

    private static XElement Reply(XElement request, object? content) =>
        new(XName.Get(request.Name.LocalName + "Response", request.Name.NamespaceName), content);

    private static string? Text(XElement parent, string name) => parent.Element(name)?.Value;

    private static int? Number(XElement parent, string name) => Text(parent, name) is { } text ? int.Parse(text) : null;

    private static Distributor FindDistributor(string? name) =>
        Data.Distributors.FirstOrDefault(d => d.Name == name) ?? throw new SoapFault("Unknown distributor " + name);

    /// <summary>The record's own data, without the named list, as the key it is upserted under.</summary>
    private static string Key(XElement record, string list) =>
        string.Concat(record.Elements().Where(e => e.Name.LocalName != list).Select(e => e.ToString(SaveOptions.DisableFormatting)));
}
