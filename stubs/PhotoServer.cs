// Stand-in of the MobileScanner photo storage service (DraneTiaPhotoService, SOAP 1.1 over https),
// its file store and the phone app's upload, under /mobilescanner/photo:
//   POST PhotoService.svc    the seven SOAP operations (SOAPAction http://tempuri.org/DraneTiaPhotoService/<Op>)
//   GET  files/{key}         a photo's bytes, by the one-time key GetPhoto hands out (valid 10 minutes)
//   POST upload              multipart: token, userId, companyId, [comment], [date]; files image and thumbnail
// Photos start from stubs/data/mobilescanner-photos.json and live in memory. Every operation checks the
// token and the company membership against the authentication stand-in (MobileScannerAuthServer.cs)
// and answers an AuthenticationFault when they fail.
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Xml;
using System.Xml.Linq;

namespace Stubs;

public static class PhotoServer
{
    public sealed class Photo
    {
        public Guid PhotoId { get; set; }
        public Guid CompanyId { get; set; }
        public Guid Owner { get; set; }
        public DateTime Date { get; set; }
        public DateTime ChangedUtc { get; set; }
        public string? Comment { get; set; }
        public string ContentType { get; set; } = "";
        public bool IsUsed { get; set; }
        public byte[] Image { get; set; } = [];
        public byte[] Thumbnail { get; set; } = [];
    }

    public sealed record Seed(List<Photo> Photos);

    private sealed class SoapFault(string message, bool authentication = false) : Exception(message)
    {
        public bool Authentication { get; } = authentication;
    }

    private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    private static readonly XNamespace Tempuri = "http://tempuri.org/";
    private static readonly XNamespace Dto = "http://schemas.datacontract.org/2004/07/BlueWebRole.Api.DraneTia.Dto";
    private static readonly XNamespace Faults = "http://schemas.datacontract.org/2004/07/BlueWebRole.Api.DraneTia.Faults";
    private static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
    private static readonly XNamespace Arrays = "http://schemas.microsoft.com/2003/10/Serialization/Arrays";
    private const string NotFound = "Sequence contains no elements";

    private static readonly List<Photo> Photos = StubServer.LoadData<Seed>("mobilescanner-photos").Photos;
    private static readonly ConcurrentDictionary<string, (Guid PhotoId, DateTime Expires)> Keys = new();

    public static void Map(WebApplication app)
    {
        app.MapPost("/mobilescanner/photo/PhotoService.svc", async (HttpContext context) =>
        {
            if (!context.Request.IsHttps) return Results.NotFound();
            string op = context.Request.Headers["SOAPAction"].ToString().Trim('"').Split('/').Last();
            XElement? body;
            try
            {
                body = (await XDocument.LoadAsync(context.Request.Body, LoadOptions.None, context.RequestAborted)).Root?.Element(Soap + "Body")?.Elements().FirstOrDefault();
                if (body == null || body.Name != Tempuri + op) throw new SoapFault($"The action '{op}' does not match the body.");
                XElement? result;
                lock (Photos) result = Execute(op, body, context.Request);
                return Envelope(new XElement(Tempuri + (op + "Response"), result), 200);
            }
            catch (SoapFault fault)
            {
                return Envelope(new XElement(Soap + "Fault",
                    new XElement("faultcode", "s:Client"),
                    new XElement("faultstring", fault.Message),
                    fault.Authentication ? new XElement("detail", new XElement(Faults + "AuthenticationFault")) : null), 500);
            }
            catch (Exception ex) when (ex is XmlException or FormatException)
            {
                return Envelope(new XElement(Soap + "Fault", new XElement("faultcode", "s:Client"), new XElement("faultstring", ex.Message)), 500);
            }
        });

        app.MapGet("/mobilescanner/photo/files/{key}", (string key) =>
        {
            lock (Photos)
            {
                var photo = Keys.TryGetValue(key, out var k) && k.Expires > DateTime.UtcNow ? Photos.FirstOrDefault(p => p.PhotoId == k.PhotoId) : null;
                return photo == null ? Results.NotFound() : Results.Bytes(photo.Image, photo.ContentType);
            }
        });

        app.MapPost("/mobilescanner/photo/upload", async (HttpContext context) =>
        {
            if (!context.Request.HasFormContentType) return Results.BadRequest();
            var form = await context.Request.ReadFormAsync();
            Guid.TryParse(form["userId"], out var userId);
            Guid.TryParse(form["companyId"], out var companyId);
            if (!MobileScannerAuthServer.IsLive(form["token"], userId) || !MobileScannerAuthServer.IsMember(userId, companyId))
                return Results.Json(new { message = "The token is unknown or expired, or the user is no member of the company." }, statusCode: 401);
            var image = form.Files["image"];
            var thumbnail = form.Files["thumbnail"];
            if (image == null || thumbnail == null || thumbnail.Length > 16 * 1024)
                return Results.Json(new { message = "An image and a thumbnail of at most 16 KiB are required." }, statusCode: 400);
            var photo = new Photo
            {
                PhotoId = Guid.NewGuid(), CompanyId = companyId, Owner = userId, Comment = form["comment"].FirstOrDefault(),
                Date = DateTime.TryParse(form["date"], out var date) ? date : DateTime.Now, ChangedUtc = DateTime.UtcNow,
                ContentType = image.ContentType, Image = await ReadAll(image), Thumbnail = await ReadAll(thumbnail),
            };
            lock (Photos) Photos.Add(photo);
            return Results.Json(new { photoId = photo.PhotoId }, statusCode: 201);
        });
    }

    private static XElement? Execute(string op, XElement body, HttpRequest request)
    {
        string token = Arg(body, "token");
        Guid companyId = Guid.Parse(Arg(body, "companyId"));
        Guid userId = Guid.Parse(Arg(body, "userId"));
        if (!MobileScannerAuthServer.IsLive(token, userId)) throw new SoapFault("The token is unknown or expired, or not this user's.", true);
        if (!MobileScannerAuthServer.IsMember(userId, companyId)) throw new SoapFault("The user is no member of the company.", true);
        var company = Photos.Where(p => p.CompanyId == companyId);
        switch (op)
        {
            case "GetMetaDataList":
            case "GetMetaDataListForUnusedPhotos":
                int page = int.Parse(Arg(body, "pageNumber")), size = int.Parse(Arg(body, "pageSize"));
                if (page < 1 || size < 1 || size > 100) throw new SoapFault("pageNumber starts at 1 and pageSize is 1 to 100.");
                var list = company.Where(p => op == "GetMetaDataList" || !p.IsUsed).OrderByDescending(p => p.Date).ThenBy(p => p.PhotoId);
                return Result(op, list.Skip((page - 1) * size).Take(size).Select(Metadata));
            case "GetMetadataListForSpecifiedPhotos":
                var ids = body.Element(Tempuri + "photoIds")?.Elements(Arrays + "guid").Select(e => Guid.Parse(e.Value)) ?? [];
                return Result(op, ids.Select(id => company.FirstOrDefault(p => p.PhotoId == id)).OfType<Photo>().Select(Metadata));
            case "GetNumberOfUnusedPhotos":
                return new XElement(Tempuri + (op + "Result"), company.Count(p => !p.IsUsed));
        }

        Guid photoId = Guid.Parse(Arg(body, "photoId"));
        var photo = company.FirstOrDefault(p => p.PhotoId == photoId) ?? throw new SoapFault(NotFound);
        switch (op)
        {
            case "GetPhoto":
                var key = Convert.ToHexString(RandomNumberGenerator.GetBytes(16));
                Keys[key] = (photo.PhotoId, DateTime.UtcNow.AddMinutes(10));
                return Result(op, new XElement(Dto + "PhotoUrl", $"{request.Scheme}://{request.Host}/mobilescanner/photo/files/{key}"));
            case "DeletePhoto":
                Photos.Remove(photo);
                foreach (var k in Keys.Where(k => k.Value.PhotoId == photo.PhotoId)) Keys.TryRemove(k.Key, out _);
                return null;
            case "SetPhotoUsed":
                photo.IsUsed = XmlConvert.ToBoolean(Arg(body, "flag"));
                photo.ChangedUtc = DateTime.UtcNow;
                return null;
        }

        throw new SoapFault($"The operation '{op}' is not known.");
    }

    private static string Arg(XElement body, string name) =>
        body.Element(Tempuri + name)?.Value ?? throw new SoapFault($"The parameter '{name}' is missing.");

    private static XElement Result(string op, object content) =>
        new(Tempuri + (op + "Result"), new XAttribute(XNamespace.Xmlns + "a", Dto), new XAttribute(XNamespace.Xmlns + "i", Xsi), content);

    // The members in alphabetical order, as the DataContractSerializer reads them.
    private static XElement Metadata(Photo p) => new(Dto + "PhotoMetadataDto",
        new XElement(Dto + "ChangedUtc", XmlConvert.ToString(DateTime.SpecifyKind(p.ChangedUtc, DateTimeKind.Utc), XmlDateTimeSerializationMode.Utc)),
        new XElement(Dto + "Comment", p.Comment == null ? new XAttribute(Xsi + "nil", "true") : p.Comment),
        new XElement(Dto + "ContentType", p.ContentType),
        new XElement(Dto + "Date", XmlConvert.ToString(p.Date, XmlDateTimeSerializationMode.Unspecified)),
        new XElement(Dto + "IsUsed", p.IsUsed),
        new XElement(Dto + "Owner", p.Owner),
        new XElement(Dto + "PhotoId", p.PhotoId),
        new XElement(Dto + "Thumbnail", Convert.ToBase64String(p.Thumbnail)));

    private static IResult Envelope(XElement content, int status) =>
        Results.Text(new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XElement(Soap + "Body", content)))
            .ToString(SaveOptions.DisableFormatting), "text/xml; charset=utf-8", statusCode: status);

    private static async Task<byte[]> ReadAll(IFormFile file)
    {
        using var stream = new MemoryStream();
        await file.CopyToAsync(stream);
        return stream.ToArray();
    }
}
