// Stand-in for the AutoReport access point (REST/JSON under /autoreport/ap/) that Galbemex.AutoReport's
// RegisterAutoReport calls to register the application, its queues and companies and to activate the
// AutoReport application for a company. Every call carries a licence key (X-GALBEMEX-LICENSE-KEY) and a
// code (X-GALBEMEX-URI), and the real service checks that licence first. This stand-in cannot tell a
// key the real service accepts, so its licence check refuses every key (401): no call gets past it.
// Its companies are the seed (stubs/data/autoreport.json): companies registered earlier, each with the
// invariant keys of its activated applications. The message stand-in asks it whether an organisation
// number is a company with the AutoReport application activated.
namespace Stubs;

public static class AutoReportServer
{
    private sealed record Company(string ExternalId, int OdpCompanyId, string Name, string OrganizationNumber, string[] ActivatedApplications);

    private sealed record Seed(Company[] Companies);

    private static readonly Lazy<Seed> _seed = new(() => StubServer.LoadData<Seed>("autoreport"));

    /// <summary>Whether a company with this organisation number has the application type activated.</summary>
    public static bool IsActivated(string organizationNumber, string invariantKey) =>
        _seed.Value.Companies.Any(c => c.OrganizationNumber == organizationNumber && c.ActivatedApplications.Contains(invariantKey));

    public static void Map(WebApplication app)
    {
        var ap = app.MapGroup("/autoreport/ap");
        ap.MapPost("/applicationInstance/tunnel", Gate);
        ap.MapPost("/applicationInstance/queue", Gate);
        ap.MapPost("/company", Gate);
        ap.MapGet("/company/{externalId}", Gate);
        ap.MapPost("/applicationType/activate", Gate);
    }

    /// <summary>The checks every access-point call goes through first: the caller's headers, then the licence.</summary>
    private static IResult Gate(HttpRequest request)
    {
        var h = request.Headers;
        if (h["ipp-application-type"] != "ODPCore" || h["ipp-service-type"] != "OnPremiseIntegration" || h["ipp-service-release"] != "1.0")
            return Results.Text("ipp-application-type, ipp-service-type or ipp-service-release missing or unknown", statusCode: 400);
        if (string.IsNullOrEmpty(h["X-GALBEMEX-LICENSE-KEY"]) || string.IsNullOrEmpty(h["X-GALBEMEX-URI"]))
            return Results.Text("licence key and code required", statusCode: 401);
        return Results.Text("licence key refused", statusCode: 401);
    }
}
