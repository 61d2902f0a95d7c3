// Stand-in for the Advisor SOAP services (SOAP 1.1 over https) that Galbemex.Advisor calls:
// Authentication (SignIn, Ping), Import (ImportCustomers, Ping) and InvoiceBasis (AvailableInvoiceBasis,
// GetInvoiceBasis, GetSubCompanies, Ping) under /soap/{Service}/V2/{Service}Service.svc.
// Users, companies, customers and invoice bases start from stubs/data/advisor-soap.json; sessions
// and imported customers are kept in memory. Replies follow DataContractSerializer rules (members
// in ordinal order, base-class members first).
using System.Globalization;
using System.Text.Json;
using System.Xml;
using System.Xml.Linq;

namespace Stubs;

public static class AdvisorSoapServer
{
    public sealed record User(string UserName, string Password, List<Guid> Companies);
    public sealed record StoredCustomer(string Name, string Number);
    public sealed record Row(int RowType, decimal? Quantity, decimal? Price, string? Unit, string? ArticleNumber, string? RowText);
    public sealed record Basis(long InvoiceBasisNumber, int ExportSequence, string Currency, DateTime EndDate, Guid ApprovedById,
        DateTime ApprovedDate, Dictionary<string, JsonElement> Customer, List<Row> Rows);
    public sealed record Company(Guid Id, string DisplayName, string IdentityProvider, List<StoredCustomer> Customers, List<Basis> InvoiceBases);
    public sealed record Seed(int PageSize, List<string> Countries, List<User> Users, List<Company> Companies);
    private sealed record Session(string UserName, Guid CompanyId, string IdentityProvider);

    private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    private static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
    private static readonly XNamespace Arrays = "http://schemas.microsoft.com/2003/10/Serialization/Arrays";
    private const string ContractNs = "http://vendor.example/advisor/services/{0}/v2";
    private const string DtoNs = "http://schemas.datacontract.org/2004/07/Papaya.Api.Web.SOAP.{0}.V2.Dtos";

    private static readonly object _lock = new();
    private static readonly Dictionary<string, Session> _sessions = new();
    private static Seed _data = null!;

    public static void Map(WebApplication app)
    {
        _data = StubServer.LoadData<Seed>("advisor-soap");
        foreach (var service in new[] { "Authentication", "Import", "InvoiceBasis" })
        {
            app.MapPost($"/soap/{service}/V2/{service}Service.svc", async (HttpContext context) =>
            {
                if (!context.Request.IsHttps) return Results.BadRequest();
                var body = (await XDocument.LoadAsync(context.Request.Body, LoadOptions.None, context.RequestAborted))
                    .Root!.Element(Soap + "Body")!.Elements().First();
                XNamespace contract = string.Format(CultureInfo.InvariantCulture, ContractNs, service.ToLowerInvariant());
                XNamespace dto = string.Format(CultureInfo.InvariantCulture, DtoNs, service);
                var operation = body.Name.LocalName;
                List<XElement>? result;
                lock (_lock)
                {
                    result = (service, operation) switch
                    {
                        (_, "Ping") => Reply(dto, CheckSession(Value(body, "username"), Value(body, "companyId"), Value(body, "sessionKey"), Value(body, "identityProvider"))),
                        ("Authentication", "SignIn") => SignIn(dto, body.Element(contract + "request")!),
                        ("Import", "ImportCustomers") => ImportCustomers(dto, body.Element(contract + "request")!),
                        ("InvoiceBasis", "AvailableInvoiceBasis") => InvoiceBases(dto, body.Element(contract + "request")!, false),
                        ("InvoiceBasis", "GetInvoiceBasis") => InvoiceBases(dto, body.Element(contract + "request")!, true),
                        ("InvoiceBasis", "GetSubCompanies") => Reply(dto, CheckSession(body.Element(contract + "request")!), ("SubCompanies", Array.Empty<XElement>())),
                        _ => null
                    };
                }
                var envelope = result == null
                    ? new XElement(Soap + "Fault", new XElement("faultcode", "s:Client"), new XElement("faultstring", "Unknown operation " + operation))
                    : new XElement(contract + (operation + "Response"), new XElement(contract + (operation + "Result"),
                        new XAttribute(XNamespace.Xmlns + "a", dto), new XAttribute(XNamespace.Xmlns + "i", Xsi), result));
                var xml = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XElement(Soap + "Body", envelope));
                return Results.Text(xml.ToString(SaveOptions.DisableFormatting), "text/xml; charset=utf-8", null, result == null ? 500 : 200);
            });
        }
    }

    private static List<XElement> SignIn(XNamespace dto, XElement request)
    {
        var user = _data.Users.FirstOrDefault(u => string.Equals(u.UserName, Value(request, "Username"), StringComparison.OrdinalIgnoreCase));
        if (user == null || user.Password != Value(request, "Password"))
            return Reply(dto, (2, "Invalid user name or password."));
        var companyId = Value(request, "CompanyId");
        if (string.IsNullOrEmpty(companyId))
        {
            var companies = _data.Companies.Where(c => user.Companies.Contains(c.Id)).Select(c => Dto(dto, "CompanyDto",
                ("DisplayName", c.DisplayName), ("Id", c.Id), ("IdentityProvider", c.IdentityProvider)));
            return Reply(dto, (1, null), ("Companies", companies), ("SessionKey", null));
        }
        var company = Guid.TryParse(companyId, out var id) ? _data.Companies.FirstOrDefault(c => c.Id == id && user.Companies.Contains(id)) : null;
        if (company == null || company.IdentityProvider != Value(request, "IdentityProvider"))
            return Reply(dto, (2, "The user has no access to this company with this identity provider."));
        var key = Guid.NewGuid().ToString("N");
        _sessions[key] = new Session(user.UserName, company.Id, company.IdentityProvider);
        return Reply(dto, (1, null), ("Companies", Array.Empty<XElement>()), ("SessionKey", key));
    }

    private static List<XElement> ImportCustomers(XNamespace dto, XElement request)
    {
        var status = CheckSession(request);
        if (status.Code != 1) return Reply(dto, status);
        var company = _data.Companies.First(c => c.Id == Guid.Parse(Value(request, "CompanyId")!));
        var save = Value(request, "Save") == "true";
        var numbers = company.Customers.Select(c => c.Number).ToHashSet(StringComparer.OrdinalIgnoreCase);
        var log = new List<XElement>();
        foreach (var customer in Child(request, "Customers")?.Elements() ?? Enumerable.Empty<XElement>())
        {
            string? name = Value(customer, "Name"), number = Value(customer, "Number");
            var errors = new List<string>();
            var warnings = new List<string>();
            if (string.IsNullOrWhiteSpace(name)) errors.Add("Name is required.");
            if (string.IsNullOrWhiteSpace(number)) errors.Add("Number is required.");
            else if (numbers.Contains(number)) errors.Add($"Customer number {number} already exists.");
            foreach (var address in new[] { "InvoiceAddress", "VisitingAddress" })
            {
                var country = Value(customer, address + "CountryAlpha3");
                if (!string.IsNullOrEmpty(country) && !_data.Countries.Contains(country.ToUpperInvariant()))
                    warnings.Add($"{address}: unknown country code {country}.");
            }
            foreach (var year in new[] { "Previous", "Current", "Next" })
            {
                DateTime start = Date(customer, year + "FiscalYearStart"), end = Date(customer, year + "FiscalYearEnd");
                if (start != default && end != default && start > end)
                    warnings.Add($"{year} fiscal year starts after it ends.");
            }
            var email = Value(customer, "ContactEmail");
            if (!string.IsNullOrEmpty(email) && !email.Contains('@')) warnings.Add($"Contact e-mail {email} looks invalid.");
            if (errors.Count == 0)
            {
                numbers.Add(number!);
                if (save) company.Customers.Add(new StoredCustomer(name!, number!));
            }
            log.Add(Dto(dto, "ImportCustomerResponseLogDto", ("CustomerName", name), ("CustomerNumber", number),
                ("Errors", errors.Select(e => new XElement(Arrays + "string", e))),
                ("ImportStatus", errors.Count > 0 ? "ImportAborted" : warnings.Count > 0 ? "ImportedWithWarnings" : "ImportedOk"),
                ("Warnings", warnings.Select(w => new XElement(Arrays + "string", w)))));
        }
        return Reply(dto, status, ("ResponseLog", log));
    }

    private static List<XElement> InvoiceBases(XNamespace dto, XElement request, bool fetch)
    {
        var status = CheckSession(request);
        if (status.Code != 1) return Reply(dto, status);
        var company = _data.Companies.First(c => c.Id == Guid.Parse(Value(request, "CompanyId")!));
        var after = Value(request, "ExportSequence");
        var bases = company.InvoiceBases.Where(b => after == null || b.ExportSequence > int.Parse(after, CultureInfo.InvariantCulture))
            .OrderBy(b => b.ExportSequence).ToList();
        if (!fetch) return Reply(dto, status, ("AvailableInvoiceBasis", bases.Count), ("PageSize", _data.PageSize));
        var page = bases.Take(_data.PageSize).ToList();
        return Reply(dto, status, ("HighestExportSequenceNumber", page.Count == 0 ? null : page.Max(b => b.ExportSequence)),
            ("InvoiceBasis", page.Select(b => BasisDto(dto, b))));
    }

    private static XElement BasisDto(XNamespace dto, Basis basis)
    {
        var rows = basis.Rows.Select(r => (Row: r, Amount: r.Quantity * r.Price)).ToList();
        var customer = basis.Customer.Select(p => (p.Key, (object?)(p.Value.ValueKind == JsonValueKind.Number ? p.Value.GetInt32() : p.Value.GetString())))
            .ToArray();
        return Dto(dto, "InvoiceBasisDto", ("Amount", rows.Sum(r => r.Amount ?? 0)), ("ApprovedById", basis.ApprovedById), ("ApprovedDate", basis.ApprovedDate),
            ("CompanyRegSocialSecurityNo", basis.Customer.TryGetValue("CompanyRegSocialSecurityNo", out var no) ? no.GetString() : null),
            ("Currency", basis.Currency), ("Customer", Dto(dto, "Customer", customer).Elements()), ("EndDate", basis.EndDate),
            ("ExportSequence", basis.ExportSequence), ("InvoiceBasisNumber", basis.InvoiceBasisNumber),
            ("InvoiceBasisRows", rows.Select(r => Dto(dto, "InvoiceBasisRowDto", ("Amount", r.Amount), ("ArticleNumber", r.Row.ArticleNumber),
                ("PricePerUnit", r.Row.Price), ("Quantity", r.Row.Quantity), ("RowText", r.Row.RowText), ("RowType", r.Row.RowType), ("Unit", r.Row.Unit)))),
            ("ReceiverReference", null), ("SenderReference", null));
    }

    private static (int Code, string? Text) CheckSession(XElement request) =>
        CheckSession(Value(request, "Username"), Value(request, "CompanyId"), Value(request, "SessionKey"), Value(request, "IdentityProvider"));

    private static (int Code, string? Text) CheckSession(string? user, string? companyId, string? key, string? identityProvider) =>
        key != null && _sessions.TryGetValue(key, out var s) && string.Equals(s.UserName, user, StringComparison.OrdinalIgnoreCase)
            && Guid.TryParse(companyId, out var id) && s.CompanyId == id && s.IdentityProvider == identityProvider
            ? (1, null) : (2, "The session is not valid.");

    /// <summary>A response: the BaseResponse members first, then the derived ones in ordinal order.</summary>
    private static List<XElement> Reply(XNamespace dto, (int Code, string? Text) status, params (string Name, object? Value)[] members) =>
        new[] { Member(dto, "StatusCode", status.Code), Member(dto, "StatusDescription", status.Text) }
            .Concat(Dto(dto, "x", members).Elements()).ToList();

    private static XElement Dto(XNamespace dto, string name, params (string Name, object? Value)[] members) =>
        new(dto + name, members.OrderBy(m => m.Name, StringComparer.Ordinal).Select(m => Member(dto, m.Name, m.Value)));

    private static XElement Member(XNamespace dto, string name, object? value) => value switch
    {
        null => new XElement(dto + name, new XAttribute(Xsi + "nil", "true")),
        IEnumerable<XElement> children => new XElement(dto + name, children),
        DateTime date => new XElement(dto + name, XmlConvert.ToString(date, XmlDateTimeSerializationMode.RoundtripKind)),
        bool flag => new XElement(dto + name, flag ? "true" : "false"),
        IFormattable number => new XElement(dto + name, number.ToString(null, CultureInfo.InvariantCulture)),
        _ => new XElement(dto + name, value.ToString()),
    };

    private static XElement? Child(XElement parent, string name) => parent.Elements().FirstOrDefault(e => e.Name.LocalName == name);

    private static string? Value(XElement parent, string name)
    {
        var element = Child(parent, name);
        return element == null || element.Attribute(Xsi + "nil")?.Value == "true" ? null : element.Value;
    }

    private static DateTime Date(XElement parent, string name) =>
        Value(parent, name) is { } text ? XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind) : default;
}
