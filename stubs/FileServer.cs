// Stand-in of a plain web server that serves files (the target of DraneTia.AVWin.Shared.HttpClient):
// GET /files/{name} answers stubs/data/files/{name}, 404 when there is no such file.
namespace Stubs;

public static class FileServer
{
    public static void Map(WebApplication app)
    {
        var folder = Path.GetFullPath(Path.Combine(StubServer.Root, "data", "files"));
        app.MapGet("/files/{**name}", (string name) =>
        {
            var path = Path.GetFullPath(Path.Combine(folder, name));
            return path.StartsWith(folder + Path.DirectorySeparatorChar) && File.Exists(path)
                ? Results.File(path, "text/plain")
                : Results.NotFound();
        });
    }
}
