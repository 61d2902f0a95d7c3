// The stand-ins of the remote servers the back end talks to (see README.md). Each stand-in is a
// static class in this assembly with `public static void Map(WebApplication app)`; it is found and
// mapped here. `dotnet run --project stubs [--urls ...]`.
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;
using Microsoft.AspNetCore.Server.Kestrel.Https;

namespace Stubs;

public static class StubServer
{
    public const string DefaultUrls = "https://127.0.0.1:8443;http://127.0.0.1:8080";

    /// <summary>The folder that holds certs/ and data/.</summary>
    public static string Root { get; } = AppContext.BaseDirectory;

    public static void Main(string[] args) => Build(args).Run();

    /// <summary>Starts the stand-ins on <paramref name="urls"/> (port 0 picks a free port); app.Urls tells where.</summary>
    public static WebApplication Start(string urls)
    {
        var app = Build(new[] { "--urls", urls });
        app.StartAsync().GetAwaiter().GetResult();
        return app;
    }

    public static WebApplication Build(string[] args)
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = Root });
        if (builder.Configuration["urls"] == null) builder.WebHost.UseUrls(DefaultUrls.Split(';'));
        builder.Logging.SetMinimumLevel(LogLevel.Warning);
        var certificate = X509Certificate2.CreateFromPemFile(Path.Combine(Root, "certs", "server.pem"), Path.Combine(Root, "certs", "server.key"));
        builder.WebHost.ConfigureKestrel(k => k.ConfigureHttpsDefaults(h =>
        {
            h.ServerCertificate = certificate;
            h.ClientCertificateMode = ClientCertificateMode.AllowCertificate;
            h.AllowAnyClientCertificate();
        }));
        var app = builder.Build();
        foreach (var map in typeof(StubServer).Assembly.GetTypes()
            .Select(t => t.GetMethod("Map", BindingFlags.Public | BindingFlags.Static, new[] { typeof(WebApplication) }))
            .Where(m => m != null))
        {
            map!.Invoke(null, new object[] { app });
        }
        return app;
    }

    /// <summary>Reads a service's seed data, stubs/data/NAME.json.</summary>
    public static T LoadData<T>(string name) =>
        JsonSerializer.Deserialize<T>(File.ReadAllText(Path.Combine(Root, "data", name + ".json")), new JsonSerializerOptions(JsonSerializerDefaults.Web))!;
}
