// Stand-in of the MobileScanner authentication service (REST/JSON), under /mobilescanner/auth.
// Users (salted PBKDF2 password hashes), companies and memberships come from
// stubs/data/mobilescanner-auth.json; tokens are issued on log-on and live 60 minutes in memory.
// Every route wants a known X-Api-Key; the user routes also a live bearer token of that user.
// The access route is an entitlement check, so it always answers hasAccess = false.
// The photo stand-in (PhotoServer.cs) asks this store about tokens and memberships.
using System.Collections.Concurrent;
using System.Security.Cryptography;

namespace Stubs;

public static class MobileScannerAuthServer
{
    public sealed record User(Guid Id, string UserName, string EmailAddress, string FullName, string Salt, string PasswordHash);
    public sealed record Company(Guid Id, string Code, string Description, List<Guid> MemberIds);
    public sealed record Seed(List<string> ApiKeys, List<User> Users, List<Company> Companies);
    public sealed record LogOnBody(string? UserName, string? Password);

    private static readonly Seed Data = StubServer.LoadData<Seed>("mobilescanner-auth");
    private static readonly ConcurrentDictionary<string, (Guid UserId, DateTime Expires)> Tokens = new();

    /// <summary>Whether <paramref name="token"/> was issued to <paramref name="userId"/> and has not expired.</summary>
    public static bool IsLive(string? token, Guid userId) =>
        token != null && Tokens.TryGetValue(token, out var t) && t.UserId == userId && t.Expires > DateTime.UtcNow;

    public static bool IsMember(Guid userId, Guid companyId) =>
        Data.Companies.Any(c => c.Id == companyId && c.MemberIds.Contains(userId));

    private static IResult Refuse(int status, string message) => Results.Json(new { message }, statusCode: status);

    public static void Map(WebApplication app)
    {
        var auth = app.MapGroup("/mobilescanner/auth/api");
        auth.AddEndpointFilter(async (context, next) =>
            Data.ApiKeys.Contains(context.HttpContext.Request.Headers["X-Api-Key"].ToString())
                ? await next(context)
                : Refuse(401, "Unknown API key."));

        auth.MapPost("/logon", (LogOnBody body) =>
        {
            if (string.IsNullOrEmpty(body.UserName) || body.Password == null) return Refuse(400, "userName and password are required.");
            var user = Data.Users.FirstOrDefault(u => string.Equals(u.UserName, body.UserName, StringComparison.OrdinalIgnoreCase));
            if (user == null || !CryptographicOperations.FixedTimeEquals(
                    Rfc2898DeriveBytes.Pbkdf2(body.Password, Convert.FromBase64String(user.Salt), 10000, HashAlgorithmName.SHA256, 32),
                    Convert.FromBase64String(user.PasswordHash)))
                return Refuse(401, "Unknown user name or wrong password.");
            var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(24));
            Tokens[token] = (user.Id, DateTime.UtcNow.AddMinutes(60));
            return Results.Json(new { token, userId = user.Id });
        });

        var user = auth.MapGroup("/users/{userId:guid}");
        user.AddEndpointFilter(async (context, next) =>
        {
            var header = context.HttpContext.Request.Headers.Authorization.ToString();
            var userId = Guid.Parse(context.HttpContext.Request.RouteValues["userId"]!.ToString()!);
            return header.StartsWith("Bearer ", StringComparison.Ordinal) && IsLive(header[7..], userId)
                ? await next(context)
                : Refuse(401, "The token is unknown, expired or not this user's.");
        });
        user.MapGet("/access", () => Results.Json(new { hasAccess = false }));
        user.MapGet("/companies", (Guid userId) =>
            Results.Json(Data.Companies.Where(c => c.MemberIds.Contains(userId)).OrderBy(c => c.Code)
                .Select(c => new { id = c.Id, code = c.Code, description = c.Description })));
        user.MapGet("/companies/{companyId:guid}/users", (Guid userId, Guid companyId) =>
        {
            var company = Data.Companies.FirstOrDefault(c => c.Id == companyId);
            if (company == null || !company.MemberIds.Contains(userId)) return Refuse(403, "Unknown company, or the user is no member of it.");
            return Results.Json(Data.Users.Where(u => company.MemberIds.Contains(u.Id)).OrderBy(u => u.FullName)
                .Select(u => new { id = u.Id, emailAddress = u.EmailAddress, fullName = u.FullName }));
        });
    }
}
