// Stand-in for the Advisor online REST API that Galbemex.Advisor's AdvisorClient calls, under
// /advisor/api/online/ (client base address https://127.0.0.1:8443/advisor/): employees, offices,
// customertypes, vatperiods, legalentities; customers and invoicebases with filters and paging (header
// X-Pagination); POST contacts and customers validate (400 with a list of messages) and store (201).
// Every call needs a Bearer access token that AdvisorIdentityServer issued and that is still valid (else 401).
// Seed data: stubs/data/advisor-api.json; what is posted is kept in memory.
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.WebUtilities;

namespace Stubs;

public static class AdvisorApiServer
{
    private const string Prefix = "/advisor/api/online/";
    private static readonly string[] Internal = { "officeId", "customerTypeId", "responsibleEmployeeId", "contactId", "customerCategoryId", "industryId", "pricelistId", "legalEntityId", "customerId", "rows" };
    private static readonly object _lock = new();
    private static JsonObject _data = null!;

    public static void Map(WebApplication app)
    {
        _data = StubServer.LoadData<JsonObject>("advisor-api");
        _data["contacts"] = new JsonArray();
        app.MapGet(Prefix + "employees", (HttpRequest r) => Authorized(r, () => Results.Json(List("employees").Select(Employee).ToList())));
        app.MapGet(Prefix + "offices", (HttpRequest r) => Authorized(r, () => Results.Json(List("offices").Select(Office).ToList())));
        app.MapGet(Prefix + "customertypes", (HttpRequest r) => Authorized(r, () => Results.Json(List("customerTypes").Select(Clean).ToList())));
        app.MapGet(Prefix + "vatperiods", (HttpRequest r) => Authorized(r, () => Results.Json(List("vatPeriods").Select(Clean).ToList())));
        app.MapGet(Prefix + "legalentities", (HttpRequest r) => Authorized(r, () => Results.Json(List("legalEntities").Select(Clean).ToList())));
        app.MapGet(Prefix + "customers", (HttpContext c) => Authorized(c.Request, () =>
        {
            var q = c.Request.Query;
            var customers = List("customers").Where(x =>
                (string.IsNullOrEmpty(q["officeId"]) || Same(x["officeId"], q["officeId"]))
                && (q["showInactive"] == "true" || x["isActive"]!.GetValue<bool>())
                && (q["includeInternalCustomers"] == "true" || !Find("customerTypes", x["customerTypeId"])!["isInternal"]!.GetValue<bool>())
                && Matches(q["filters"], x["name"], x["number"]));
            return Page(c, customers.OrderBy(x => (string?)x["number"], StringComparer.Ordinal).Select(Customer));
        }));
        app.MapGet(Prefix + "invoicebases", (HttpContext c) => Authorized(c.Request, () =>
        {
            var q = c.Request.Query;
            var bases = List("invoiceBases").Where(x =>
                (string.IsNullOrEmpty(q["legalEntityId"]) || Same(x["legalEntityId"], q["legalEntityId"]))
                && (string.IsNullOrEmpty(q["officeId"]) || Same(Find("customers", x["customerId"])!["officeId"], q["officeId"]))
                && Matches(q["filters"], Find("customers", x["customerId"])!["name"], x["invoiceBasisNumber"]));
            return Page(c, bases.OrderBy(x => (int)x["invoiceBasisNumber"]!).Select(InvoiceBasis));
        }));
        app.MapPost(Prefix + "contacts", (HttpRequest r, JsonObject body) => Authorized(r, () =>
        {
            var errors = new List<string>();
            Required(body, errors, "FirstName", "LastName");
            var id = Guid.TryParse(Text(body, "Id"), out var given) && given != Guid.Empty ? given : Guid.NewGuid();
            if (Find("contacts", id.ToString()) != null) errors.Add("A contact with this id exists.");
            if (errors.Count > 0) return Results.BadRequest(errors);
            var contact = Camel(body);
            contact["id"] = id.ToString();
            contact["concurrencyToken"] = Guid.NewGuid().ToString("N");
            ((JsonArray)_data["contacts"]!).Add(contact);
            return Results.Json(contact.DeepClone(), statusCode: 201);
        }));
        app.MapPost(Prefix + "customers", (HttpRequest r, JsonObject body) => Authorized(r, () =>
        {
            var errors = new List<string>();
            Required(body, errors, "Name", "Number");
            if (List("customers").Any(x => Same(x["number"], Text(body, "Number"))))
                errors.Add($"A customer with number {Get(body, "Number")} exists.");
            if (!Guid.TryParse(Text(body, "Id"), out var id)) errors.Add("Id is not a valid id.");
            else if (Find("customers", id.ToString()) != null) errors.Add("A customer with this id exists.");
            if (Find("customerTypes", Get(body, "CustomerTypeId")) == null) errors.Add("CustomerTypeId does not name a customer type.");
            var responsible = Find("employees", Get(body, "ResponsibleEmployeeId"));
            if (responsible == null) errors.Add("ResponsibleEmployeeId does not name an employee.");
            if (!string.IsNullOrEmpty(Text(body, "ContactId")) && Find("contacts", Get(body, "ContactId")) == null)
                errors.Add("ContactId does not name a contact.");
            var years = Get(body, "FinancialYears") as JsonArray;
            if (years == null || years.Count == 0) errors.Add("At least one financial year is required.");
            foreach (var year in years?.OfType<JsonObject>() ?? Enumerable.Empty<JsonObject>())
            {
                if (!DateTime.TryParse(Text(year, "StartDate"), CultureInfo.InvariantCulture, out var start)
                    || !DateTime.TryParse(Text(year, "EndDate"), CultureInfo.InvariantCulture, out var end) || end <= start)
                    errors.Add("A financial year needs a start date before its end date.");
            }
            if (errors.Count > 0) return Results.BadRequest(errors);
            var customer = Camel(body);
            customer["id"] = id.ToString();
            customer["concurrencyToken"] = Guid.NewGuid().ToString("N");
            customer["officeId"] = responsible!["officeId"]?.DeepClone();
            ((JsonArray)_data["customers"]!).Add(customer);
            return Results.Json(Customer(customer), statusCode: 201);
        }));
    }

    private static IResult Authorized(HttpRequest request, Func<IResult> handle)
    {
        var header = request.Headers.Authorization.ToString();
        if (!header.StartsWith("Bearer ", StringComparison.Ordinal) || AdvisorIdentityServer.UserOf(header[7..]) == null)
            return Results.Unauthorized();
        lock (_lock) return handle();
    }

    /// <summary>One page of the items (page and pageSize from the query, 1 and 25 when absent) and X-Pagination.</summary>
    private static IResult Page(HttpContext context, IEnumerable<JsonNode> items)
    {
        var all = items.ToList();
        var query = context.Request.Query;
        int page = int.TryParse(query["page"], out var p) && p > 0 ? p : 1;
        int size = int.TryParse(query["pageSize"], out var s) && s > 0 ? Math.Min(s, 100) : 25;
        int pages = (all.Count + size - 1) / size;
        string? Link(int to) => to < 1 || to > pages ? null : QueryHelpers.AddQueryString(
            $"{context.Request.Scheme}://{context.Request.Host}{context.Request.Path}",
            query.Where(q => q.Key is not ("page" or "pageSize")).Select(q => KeyValuePair.Create(q.Key, (string?)q.Value.ToString()))
                .Append(KeyValuePair.Create("page", (string?)to.ToString(CultureInfo.InvariantCulture)))
                .Append(KeyValuePair.Create("pageSize", (string?)size.ToString(CultureInfo.InvariantCulture))));
        context.Response.Headers["X-Pagination"] = JsonSerializer.Serialize(new
        {
            totalCount = all.Count, currentPage = page, pageSize = size, totalPages = pages,
            previousPageLink = Link(page - 1), nextPageLink = Link(page + 1),
        });
        return Results.Json(all.Skip((page - 1) * size).Take(size).ToList());
    }

    private static JsonNode Employee(JsonObject employee)
    {
        var result = Clean(employee);
        result["office"] = Find("offices", employee["officeId"]) is { } office ? Office(office) : null;
        return result;
    }

    private static JsonObject Office(JsonObject office)
    {
        var result = Clean(office);
        result["legalEntity"] = Find("legalEntities", office["legalEntityId"])?.DeepClone();
        return result;
    }

    private static JsonObject Customer(JsonObject customer)
    {
        var result = Clean(customer);
        result["customerType"] = Find("customerTypes", customer["customerTypeId"])?.DeepClone();
        var contacts = new JsonArray();
        if (Find("contacts", customer["contactId"]) is { } contact)
            contacts.Add(new JsonObject { ["id"] = Guid.NewGuid().ToString(), ["contact"] = contact.DeepClone(), ["isMainContact"] = true });
        result["contacts"] = contacts;
        result["tasks"] = new JsonArray();
        result["pricelistId"] = null;
        return result;
    }

    private static JsonObject InvoiceBasis(JsonObject basis)
    {
        var result = Clean(basis);
        var rows = new JsonArray();
        decimal total = 0;
        foreach (var row in basis["rows"]!.AsArray().OfType<JsonObject>())
        {
            var line = Clean(row);
            var amount = (decimal?)row["quantity"] * (decimal?)row["pricePerUnit"] ?? 0;
            line["amount"] = amount;
            line["invoiceBasesId"] = (string?)basis["id"];
            total += amount;
            rows.Add(line);
        }
        result["amount"] = total;
        result["invoiceBasisRows"] = rows;
        result["customer"] = Customer(Find("customers", basis["customerId"])!);
        result["subCompany"] = Find("legalEntities", basis["legalEntityId"])?.DeepClone();
        result["companyRegSocialSecurityNo"] = result["customer"]!["companyRegSocialSecurityNo"]?.DeepClone();
        result["invoiceBasisApprovals"] = new JsonArray();
        return result;
    }

    private static IEnumerable<JsonObject> List(string name) => _data[name]!.AsArray().OfType<JsonObject>();

    private static JsonObject? Find(string list, JsonNode? id) =>
        id == null ? null : List(list).FirstOrDefault(x => Same(x["id"], id.ToString()));

    private static bool Same(JsonNode? value, string? text) =>
        value != null && text != null && string.Equals(value.ToString().Trim('{', '}'), text.Trim('{', '}'), StringComparison.OrdinalIgnoreCase);

    private static bool Matches(string? filter, params JsonNode?[] fields) =>
        string.IsNullOrEmpty(filter) || fields.Any(f => f != null && f.ToString().Contains(filter, StringComparison.OrdinalIgnoreCase));

    /// <summary>A copy without the stand-in's own reference fields.</summary>
    private static JsonObject Clean(JsonObject item)
    {
        var copy = item.DeepClone().AsObject();
        foreach (var name in Internal) copy.Remove(name);
        return copy;
    }

    private static string? Text(JsonObject body, string name) => Get(body, name)?.ToString();

    private static JsonNode? Get(JsonObject body, string name) =>
        body.FirstOrDefault(p => string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase)).Value;

    private static void Required(JsonObject body, List<string> errors, params string[] names) =>
        errors.AddRange(names.Where(n => string.IsNullOrWhiteSpace(Text(body, n))).Select(n => n + " is required."));

    private static JsonObject Camel(JsonObject body) =>
        new(body.Select(p => KeyValuePair.Create(char.ToLowerInvariant(p.Key[0]) + p.Key[1..], p.Value?.DeepClone())));
}
