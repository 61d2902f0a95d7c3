// Stand-in for the Advisor identity server (OAuth 2 authorization code flow with OpenID Connect) that
// Galbemex.Advisor's AuthorizeRequestBuilder, AuthenticationProcess and the online API rely on, under
// /advisor-identity/connect/: authorize (the user signs in with a form; a single-use code goes back
// to the client's registered redirect URI), token (authorization_code and refresh_token grants, client
// id and secret by HTTP Basic or in the body) and userinfo (Bearer). Clients and users come from
// stubs/data/advisor-identity.json; codes and tokens are kept in memory and shared with AdvisorApiServer.
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using Microsoft.AspNetCore.WebUtilities;

namespace Stubs;

public static class AdvisorIdentityServer
{
    public sealed record Client(string ClientId, string Secret, List<string> RedirectUris);
    public sealed record User(string UserName, string Password, string Name, string Email, string CustomerName);
    public sealed record Seed(int CodeLifetime, int AccessTokenLifetime, int RefreshTokenLifetime, List<Client> Clients, List<User> Users);
    private sealed record Grant(User User, string ClientId, string? RedirectUri, string? Nonce, DateTime Expires);

    private const string Prefix = "/advisor-identity/connect";
    private static readonly object _lock = new();
    private static readonly Dictionary<string, Grant> _codes = new(), _accessTokens = new(), _refreshTokens = new();
    private static readonly Dictionary<string, string> _accessOfRefresh = new();
    private static Seed _data = null!;

    /// <summary>The user an access token was issued to, while it is valid; else null.</summary>
    public static string? UserOf(string? accessToken)
    {
        lock (_lock)
        {
            return accessToken != null && _accessTokens.TryGetValue(accessToken, out var grant) && grant.Expires > DateTime.UtcNow
                ? grant.User.UserName : null;
        }
    }

    public static void Map(WebApplication app)
    {
        _data = StubServer.LoadData<Seed>("advisor-identity");
        app.MapGet(Prefix + "/authorize", (HttpRequest request) => Authorize(request, null));
        app.MapPost(Prefix + "/authorize", async (HttpRequest request) => Authorize(request, await request.ReadFormAsync()));
        app.MapPost(Prefix + "/token", async (HttpRequest request) => Token(request, await request.ReadFormAsync()));
        app.MapGet(Prefix + "/userinfo", (HttpRequest request) =>
        {
            var header = request.Headers.Authorization.ToString();
            Grant? grant = null;
            lock (_lock)
            {
                if (header.StartsWith("Bearer ", StringComparison.Ordinal) && _accessTokens.TryGetValue(header[7..], out var g) && g.Expires > DateTime.UtcNow)
                    grant = g;
            }
            return grant == null
                ? Results.Unauthorized()
                : Results.Json(new Dictionary<string, string>
                {
                    ["sub"] = grant.User.UserName, ["name"] = grant.User.Name, ["email"] = grant.User.Email,
                    ["http://vismaonline.com/claimtypes/customer_name"] = grant.User.CustomerName,
                });
        });
    }

    /// <summary>GET shows the sign-in form; POST checks the user and redirects with a code.</summary>
    private static IResult Authorize(HttpRequest request, IFormCollection? form)
    {
        var query = request.Query;
        var client = _data.Clients.FirstOrDefault(c => c.ClientId == query["client_id"]);
        string redirectUri = query["redirect_uri"].ToString(), state = query["state"].ToString();
        if (client == null || !client.RedirectUris.Contains(redirectUri))
            return Results.BadRequest("Unknown client or redirect URI.");
        if (query["response_type"] != "code")
            return Results.Redirect(QueryHelpers.AddQueryString(redirectUri, new Dictionary<string, string?> { ["error"] = "unsupported_response_type", ["state"] = state }));
        string? message = null;
        if (form != null)
        {
            var user = _data.Users.FirstOrDefault(u => string.Equals(u.UserName, form["username"], StringComparison.OrdinalIgnoreCase));
            if (user != null && user.Password == form["password"])
            {
                var code = NewToken();
                lock (_lock) _codes[code] = new Grant(user, client.ClientId, redirectUri, query["nonce"], DateTime.UtcNow.AddSeconds(_data.CodeLifetime));
                return Results.Redirect(QueryHelpers.AddQueryString(redirectUri, new Dictionary<string, string?> { ["code"] = code, ["state"] = state }));
            }
            message = "<p>Wrong user name or password.</p>";
        }
        var html = $"<html><body>{message}<form method=\"post\" action=\"{WebUtility.HtmlEncode(request.Path + request.QueryString)}\">" +
                   "<input name=\"username\"/><input name=\"password\" type=\"password\"/><button>Sign in</button></form></body></html>";
        return Results.Content(html, "text/html");
    }

    private static IResult Token(HttpRequest request, IFormCollection form)
    {
        string? clientId = form["client_id"], secret = form["client_secret"];
        var header = request.Headers.Authorization.ToString();
        if (header.StartsWith("Basic ", StringComparison.Ordinal))
        {
            var pair = Encoding.UTF8.GetString(Convert.FromBase64String(header[6..])).Split(':', 2);
            (clientId, secret) = (WebUtility.UrlDecode(pair[0]), pair.Length > 1 ? WebUtility.UrlDecode(pair[1]) : null);
        }
        var client = _data.Clients.FirstOrDefault(c => c.ClientId == clientId);
        if (client == null || client.Secret != secret) return Error("invalid_client");
        lock (_lock)
        {
            Grant? grant;
            switch (form["grant_type"].ToString())
            {
                case "authorization_code":
                    var code = form["code"].ToString();
                    if (!_codes.Remove(code, out grant) || grant.ClientId != client.ClientId || grant.RedirectUri != form["redirect_uri"] || grant.Expires < DateTime.UtcNow)
                        return Error("invalid_grant");
                    break;
                case "refresh_token":
                    var refresh = form["refresh_token"].ToString();
                    if (!_refreshTokens.TryGetValue(refresh, out grant) || grant.ClientId != client.ClientId || grant.Expires < DateTime.UtcNow)
                        return Error("invalid_grant");
                    _refreshTokens.Remove(refresh);
                    _accessTokens.Remove(_accessOfRefresh[refresh]);
                    _accessOfRefresh.Remove(refresh);
                    break;
                default:
                    return Error("unsupported_grant_type");
            }
            string accessToken = NewToken(), refreshToken = NewToken();
            _accessTokens[accessToken] = grant with { Expires = DateTime.UtcNow.AddSeconds(_data.AccessTokenLifetime) };
            _refreshTokens[refreshToken] = grant with { Expires = DateTime.UtcNow.AddSeconds(_data.RefreshTokenLifetime) };
            _accessOfRefresh[refreshToken] = accessToken;
            return Results.Json(new Dictionary<string, object>
            {
                ["access_token"] = accessToken, ["token_type"] = "Bearer", ["expires_in"] = _data.AccessTokenLifetime,
                ["refresh_token"] = refreshToken, ["id_token"] = IdToken(request, grant),
            });
        }
    }

    /// <summary>An unsigned JWT (alg none) with the user's e-mail and the nonce of the sign-in.</summary>
    private static string IdToken(HttpRequest request, Grant grant)
    {
        var now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        string Part(object value) => WebEncoders.Base64UrlEncode(JsonSerializer.SerializeToUtf8Bytes(value));
        var payload = new Dictionary<string, object?>
        {
            ["iss"] = $"{request.Scheme}://{request.Host}/advisor-identity", ["sub"] = grant.User.UserName, ["aud"] = grant.ClientId,
            ["iat"] = now, ["exp"] = now + _data.AccessTokenLifetime, ["email"] = grant.User.Email, ["nonce"] = grant.Nonce,
        };
        return Part(new { alg = "none", typ = "JWT" }) + "." + Part(payload) + ".";
    }

    private static IResult Error(string error) => Results.Json(new { error }, statusCode: 400);

    private static string NewToken() => WebEncoders.Base64UrlEncode(RandomNumberGenerator.GetBytes(32));
}
