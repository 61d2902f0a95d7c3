using System.Reflection;
using Microsoft.AspNetCore.Builder;
using Stubs;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Backend.Tests;

/// <summary>
/// The stand-ins, started once in-process on free ports, and the host (AVWinHost) run on a script.
/// </summary>
public static class StandIns
{
    private static readonly Lazy<WebApplication> _app = new(() => StubServer.Start("https://127.0.0.1:0;http://127.0.0.1:0"));

    /// <summary>https://127.0.0.1:PORT, without a trailing slash.</summary>
    public static string Https => _app.Value.Urls.First(u => u.StartsWith("https:", StringComparison.Ordinal));

    /// <summary>http://127.0.0.1:PORT, without a trailing slash.</summary>
    public static string Http => _app.Value.Urls.First(u => u.StartsWith("http:", StringComparison.Ordinal));

    /// <summary>Runs a host script ({https} and {http} stand for the stand-ins' addresses); gives its exit code and output.</summary>
    public static (int ExitCode, string Output) RunHost(string script)
    {
        var path = Path.GetTempFileName();
        File.WriteAllText(path, script.Replace("{https}", Https).Replace("{http}", Http));
        var output = new StringWriter();
        var previous = Console.Out;
        Console.SetOut(output);
        try
        {
            var entry = Assembly.Load("AVWinHost").EntryPoint!;
            var exitCode = (int)entry.Invoke(null, new object[] { new[] { path } })!;
            return (exitCode, output.ToString());
        }
        finally
        {
            Console.SetOut(previous);
            File.Delete(path);
        }
    }
}

public static class Repo
{
    /// <summary>The repository's root folder (where Backend.sln is).</summary>
    public static string Root { get; } = FindRoot(AppContext.BaseDirectory);

    private static string FindRoot(string folder) =>
        File.Exists(Path.Combine(folder, "Backend.sln")) ? folder : FindRoot(Path.GetDirectoryName(folder.TrimEnd('/'))!);
}
