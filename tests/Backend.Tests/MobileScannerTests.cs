/*
 * Tests a mobile scanner client against a local test server: sign-in, company and user lookups,
 * paged photo lists, photo download, marking photos as used, deletion, and by-name execution of
 * photo operations. The LogOn helper obtains an AuthenticationInfo holding a token and user id,
 * and every later call passes it on. Photo calls follow a Begin, poll IsCompleted, End sequence on
 * one MobileScannerService, and the End call reads the result of the latest Begin. Results come
 * back through ArrayList arguments, while ErrorData carries an ErrorNumber instead of an
 * exception. Tests that change photos upload their own photo first.
 */
using System.Collections;
using System.Net.Http.Headers;
using DraneTia.AVWin.Shared.ComInterop;
using Galbemex.MobileScanner.Authentication;
using Galbemex.MobileScanner.AVWin;
using Galbemex.MobileScanner.PhotoService;
using ErrorData = Galbemex.MobileScanner.AVWin.ErrorData;

namespace Backend.Tests;

public class MobileScannerTests
{
    /// <summary>
    /// Company ids from the seed data; the signed-in users belong to some of these companies but
    /// not all.
    /// </summary>
    private const string Bakker = "a1000000-0000-4000-8000-000000000001";
    private const string Admin = "a1000000-0000-4000-8000-000000000002";
    private const string Fiets = "a1000000-0000-4000-8000-000000000003";

    /// <summary>
    /// Settings for the authentication endpoint; the API key given here is the one the test server
    /// accepts.
    /// </summary>
    private static AuthenticateSettings AuthSettings()
    {
        var builder = new AuthenticateSettingsBuilder();
        builder.SetSetting("Server", StandIns.Https + "/mobilescanner/auth");
        builder.SetSetting("ApiKey", "ms-test-key-2026");
        return (AuthenticateSettings)builder.BuildSettings();
    }

    private static Galbemex.MobileScanner.ConnectionSettings PhotoSettings()
    {
        var builder = new ConnectionSettingsBuilder();
        builder.SetSetting("BaseAddress", StandIns.Https + "/mobilescanner/photo/");
        // Turns off the system proxy so requests go straight to the local address.
        builder.SetSetting("UseDefaultWebProxy", "False");
        return (Galbemex.MobileScanner.ConnectionSettings)builder.BuildSettings()!;
    }

    /// <summary>
    /// Signs in and asserts success; on success the AuthenticationInfo is the first entry of the
    /// output list.
    /// </summary>
    private static AuthenticationInfo LogOn(string user = "anna", string password = "anna-secret")
    {
        var list = new ArrayList();
        Assert.Equal(ErrorNumber.NoError, new MobileScannerService().LogOn(AuthSettings(), user, password, list).ErrorNumber);
        return (AuthenticationInfo)list[0]!;
    }

    /// <summary>
    /// Polls every 20 ms for at most 300 rounds, about six seconds, then asserts completion, so a
    /// hung call fails here instead of at End.
    /// </summary>
    private static void Wait(Func<bool> completed)
    {
        for (int i = 0; i < 300 && !completed(); i++) Thread.Sleep(20);
        Assert.True(completed());
    }

    /// <summary>
    /// Begin must report NoError, then after completion End fills the list and must return the
    /// expected error number; the photos are returned as a typed list.
    /// </summary>
    private static List<PhotoInfo> GetPhotos(MobileScannerService svc, AuthenticationInfo auth, string company, bool unused, int page, int size, ErrorNumber expected = ErrorNumber.NoError)
    {
        Assert.Equal(ErrorNumber.NoError, svc.BeginGetPhotos(PhotoSettings(), auth, company, unused, page, size).ErrorNumber);
        Wait(() => svc.IsCompleted);
        var list = new ArrayList();
        Assert.Equal(expected, svc.EndGetPhotos(list).ErrorNumber);
        return list.Cast<PhotoInfo>().ToList();
    }

    /// <summary>
    /// Starts a photo fetch, waits, then lets EndGetPhoto write the image to the given file path
    /// and returns its ErrorData for the caller to check.
    /// </summary>
    private static ErrorData GetPhoto(MobileScannerService svc, AuthenticationInfo auth, string company, string photoId, string path)
    {
        Assert.Equal(ErrorNumber.NoError, svc.BeginGetPhoto(PhotoSettings(), auth, company, photoId).ErrorNumber);
        Wait(() => svc.IsCompleted);
        return svc.EndGetPhoto(path);
    }

    /// <summary>Plays the phone app: uploads a photo through the stand-in, so a test changes only its own photos.</summary>
    private static string Upload(AuthenticationInfo auth, string company, byte[] image)
    {
        // Both the client and the form are disposed when the method returns, after the response
        // has been read.
        using var http = new HttpClient();
        using var form = new MultipartFormDataContent
        {
            { new StringContent(auth.Token), "token" }, { new StringContent(auth.UserId), "userId" }, { new StringContent(company), "companyId" },
        };
        var imageContent = new ByteArrayContent(image);
        imageContent.Headers.ContentType = new MediaTypeHeaderValue("image/jpeg");
        form.Add(imageContent, "image", "photo.jpg");
        // A fixed three-byte thumbnail is sent, since the upload also expects a thumbnail part.
        form.Add(new ByteArrayContent(new byte[] { 1, 2, 3 }), "thumbnail", "thumb.jpg");
        var response = http.PostAsync(StandIns.Https + "/mobilescanner/photo/upload", form).Result;
        // The server answers 201 Created, and its JSON body carries the new photoId.
        Assert.Equal(201, (int)response.StatusCode);
        return System.Text.Json.JsonDocument.Parse(response.Content.ReadAsStringAsync().Result).RootElement.GetProperty("photoId").GetString()!;
    }

    [Fact]
    public void Settings_BuildersListParseAndBuild()
    {
        var auth = new AuthenticateSettingsBuilder();
        // The builder lists its three setting names; they are sorted here so the check does not
        // depend on their order.
        Assert.Equal(new[] { "ApiKey", "Server", "Timeout" }, auth.Settings.OrderBy(s => s));
        // The lower-case key still finds Timeout, and its default is thirty seconds.
        Assert.Equal("00:00:30", auth.GetSetting("timeout"));
        auth.SetSetting("Timeout", "00:00:05");
        auth.SetSetting("Server", "https://127.0.0.1:1/auth");
        var built = (AuthenticateSettings)auth.BuildSettings();
        Assert.Equal(TimeSpan.FromSeconds(5), built.Timeout);
        // ApiKey was not set, so the built settings keep the builder's default value.
        Assert.Equal("YOUR_API_KEY", built.ApiKey);

        var connection = new ConnectionSettingsBuilder();
        Assert.Equal(8, connection.Settings.Length);
        // The default maximum received message size is 1048576 bytes, which is 1 MiB.
        Assert.Equal("1048576", connection.GetSetting("MaxReceivedMessageSize"));
        connection.SetSetting("SendTimeout", "00:02:00");
        var cs = (Galbemex.MobileScanner.ConnectionSettings)connection.BuildSettings()!;
        Assert.Equal(TimeSpan.FromMinutes(2), cs.SendTimeout);
        // BaseAddress was not set, so the default address is kept.
        Assert.Equal(new Uri("https://photos.example/Api/DraneTia/"), cs.BaseAddress);
    }

    [Fact]
    public void SignIn_CompaniesUsersAndTheRefusals()
    {
        var svc = new MobileScannerService();
        var auth = LogOn();
        Assert.Equal("3f2a1c9e-5b7d-4e61-9a0c-1d2e3f405161", auth.UserId);

        var list = new ArrayList();
        // A wrong password returns Authentication rather than throwing.
        Assert.Equal(ErrorNumber.Authentication, svc.LogOn(AuthSettings(), "anna", "wrong", list).ErrorNumber);
        var unreachable = AuthSettings();
        // Binding to port 0 gets a free port from the system; stopping the listener leaves nothing
        // listening there, so the logon fails with Communication.
        var closed = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
        closed.Start();
        unreachable.Server = new Uri($"http://127.0.0.1:{((System.Net.IPEndPoint)closed.LocalEndpoint).Port}/mobilescanner/auth");
        closed.Stop();
        Assert.Equal(ErrorNumber.Communication, svc.LogOn(unreachable, "anna", "anna-secret", list).ErrorNumber);
        // Neither failed logon added anything to the list, so the next call's result lands at
        // index 0.
        Assert.Empty(list);

        // The access right is an entitlement check: the stand-in refuses it.
        Assert.Equal(ErrorNumber.NoError, svc.CheckAccessRight(AuthSettings(), auth, list).ErrorNumber);
        // The call itself succeeds, and the refusal is the false value it returns.
        Assert.False((bool)list[0]!);

        var companies = new ArrayList();
        Assert.Equal(ErrorNumber.NoError, svc.GetCompanies(AuthSettings(), auth, companies).ErrorNumber);
        // The codes come back in this order and only for companies the user belongs to.
        Assert.Equal(new[] { "ADMIN", "BAKKER" }, companies.Cast<CompanyInfo>().Select(c => c.Code));

        var users = new ArrayList();
        Assert.Equal(ErrorNumber.NoError, svc.GetCompanyUsers(AuthSettings(), auth, Bakker, users).ErrorNumber);
        Assert.Equal(new[] { "Anna de Vries", "Bram Jansen" }, users.Cast<CompanyUserInfo>().Select(u => u.FullName));
        // A company the user is not a member of returns Authentication.
        Assert.Equal(ErrorNumber.Authentication, svc.GetCompanyUsers(AuthSettings(), auth, Fiets, users).ErrorNumber);

        // A token of another user is refused.
        var bram = LogOn("bram", "bram-secret");
        // Pairs the second user's token with the first user's id.
        Assert.Equal(ErrorNumber.Authentication, svc.GetCompanies(AuthSettings(), svc.GetAuthenticationInfo(bram.Token, auth.UserId), companies).ErrorNumber);
    }

    [Fact]
    public void Photos_AllAndUnused_PagedNewestFirst()
    {
        var svc = new MobileScannerService();
        var auth = LogOn("bram", "bram-secret");
        var all = GetPhotos(svc, auth, Bakker, false, 1, 100);
        // The seed data has at least four photos in this company, which the paging checks below
        // rely on.
        Assert.True(all.Count >= 4);
        // The list must already be sorted by date, newest first.
        Assert.Equal(all.OrderByDescending(p => p.Date).Select(p => p.PhotoId), all.Select(p => p.PhotoId));

        var pages = GetPhotos(svc, auth, Bakker, false, 1, 2).Concat(GetPhotos(svc, auth, Bakker, false, 2, 2)).ToList();
        // Pages start at 1 and page n holds items (n-1)*size to n*size-1, so pages 1 and 2 of size
        // 2 together equal the first four photos.
        Assert.Equal(all.Take(4).Select(p => p.PhotoId), pages.Select(p => p.PhotoId));
        // A page past the end gives an empty list, not an error.
        Assert.Empty(GetPhotos(svc, auth, Bakker, false, 100, 100));

        var unused = GetPhotos(svc, auth, Bakker, true, 1, 100);
        // The unused filter keeps the same order, with used photos removed.
        Assert.Equal(all.Where(p => !p.IsUsed).Select(p => p.PhotoId), unused.Select(p => p.PhotoId));
        // Listed photos carry their thumbnail data.
        Assert.NotNull(unused[0].Thumbnail);

        // Page numbers start at 1; a company the user is no member of is refused.
        GetPhotos(svc, auth, Bakker, false, 0, 10, ErrorNumber.Unknown);
        GetPhotos(svc, auth, Admin, false, 1, 10, ErrorNumber.Authentication);
    }

    [Fact]
    public void Photo_FetchToFile_MarkUsed_Delete()
    {
        var svc = new MobileScannerService();
        var auth = LogOn();
        // Builds 3000 bytes where each value is i*7 truncated to a byte, so the data is not
        // uniform and a wrong copy shows.
        var image = Enumerable.Range(0, 3000).Select(i => (byte)(i * 7)).ToArray();
        // Uploading into the Admin company gives the test its own photo, leaving the seed photos
        // unchanged.
        string photoId = Upload(auth, Admin, image);
        // The temporary file is the download target and is deleted in finally, even if an
        // assertion fails.
        string path = Path.GetTempFileName();
        try
        {
            Assert.Equal(ErrorNumber.NoError, GetPhoto(svc, auth, Admin, photoId, path).ErrorNumber);
            // The fetched file must match the uploaded bytes exactly.
            Assert.Equal(image, File.ReadAllBytes(path));

            // A new upload starts out unused; after SetPhotoUsed it no longer appears in the
            // unused list.
            Assert.Contains(GetPhotos(svc, auth, Admin, true, 1, 100), p => p.PhotoId == photoId);
            Assert.Equal(ErrorNumber.NoError, svc.SetPhotoUsed(PhotoSettings(), auth, Admin, photoId, true).ErrorNumber);
            Assert.DoesNotContain(GetPhotos(svc, auth, Admin, true, 1, 100), p => p.PhotoId == photoId);

            // Deletion uses the Begin, wait, End sequence as well.
            Assert.Equal(ErrorNumber.NoError, svc.BeginDeletePhoto(PhotoSettings(), auth, Admin, photoId).ErrorNumber);
            Wait(() => svc.IsCompleted);
            Assert.Equal(ErrorNumber.NoError, svc.EndDeletePhoto().ErrorNumber);

            var missing = GetPhoto(svc, auth, Admin, photoId, path);
            // Fetching a deleted photo reports a service error with this exact message.
            Assert.Equal((ErrorNumber.MobileScannerError, "Document not found."), (missing.ErrorNumber, missing.Message));
            // Marking a deleted photo reports Unknown.
            Assert.Equal(ErrorNumber.Unknown, svc.SetPhotoUsed(PhotoSettings(), auth, Admin, photoId, false).ErrorNumber);
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void ByName_PhotoServiceOperationsAndDownload()
    {
        var auth = LogOn();
        // Creates a System.Guid from its text form through the type factory, as the by-name calls
        // expect Guid arguments.
        var guid = (string text) => TypeFactory.Instance.CreateType("System.Guid", new ArrayList { text });
        var client = new MobileScannerServiceClient();
        // Runs one operation by name: Begin must succeed, then after completion End fills the
        // results list and must return the expected error number.
        ArrayList Run(string op, ArrayList parms, int expected = 0)
        {
            Assert.Equal(0, client.BeginExecute(op, PhotoSettings(), parms).ErrorNumber);
            Wait(() => client.IsCompleted);
            var results = new ArrayList();
            Assert.Equal(expected, client.EndExecute(op, results).ErrorNumber);
            return results;
        }

        // The by-name count must match the length of the typed unused list for the same company
        // and user.
        var unusedCount = (int)Run("GetNumberOfUnusedPhotos", new ArrayList { auth.Token, guid(Admin), guid(auth.UserId) })[0]!;
        Assert.Equal(GetPhotos(new MobileScannerService(), auth, Admin, true, 1, 100).Count, unusedCount);

        // One random id and one seeded id: only the seeded photo is found, so exactly one result
        // comes back.
        var ids = new[] { Guid.NewGuid(), new Guid("e0000000-0000-4000-8000-000000000005") };
        var found = Run("GetMetadataListForSpecifiedPhotos", new ArrayList { auth.Token, guid(Admin), guid(auth.UserId), ids });
        Assert.Equal(ids[1], ((PhotoMetadataDto)((ResultData)found[0]!).GetSource()).PhotoId);
        Assert.Single(found);

        // A forged token fails with error number 4.
        Run("GetNumberOfUnusedPhotos", new ArrayList { "forged", guid(Admin), guid(auth.UserId) }, 4);

        var downloader = new PhotoDownloaderServiceClient();
        string path = Path.GetTempFileName();
        try
        {
            // Both downloads write to the same file. The second URL is unknown and fails with 3,
            // and the file still holds the first download's text afterwards.
            foreach (var (url, expected) in new[] { (StandIns.Https + "/files/hello.txt", 0), (StandIns.Https + "/mobilescanner/photo/files/unknown", 3) })
            {
                Assert.Equal(0, downloader.BeginExecute("DownloadPhoto", "unused", new ArrayList { url, path }).ErrorNumber);
                Wait(() => downloader.IsCompleted);
                Assert.Equal(expected, downloader.EndExecute("DownloadPhoto", new ArrayList()).ErrorNumber);
            }
            Assert.StartsWith("Hello from the file stand-in.", File.ReadAllText(path));
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void Example_SignsInListsFetchesAndMarksUsed()
    {
        string path = Path.GetTempFileName();
        try
        {
            // The photo file name in the script is replaced by the temporary path, so the script
            // writes the fetched photo there.
            var script = File.ReadAllText(Path.Combine(Repo.Root, "host/examples/mobilescanner.avs"))
                .Replace("https://127.0.0.1:8443", "{https}").Replace("mobilescanner-photo.png", path);
            var (exitCode, output) = StandIns.RunHost(script);
            Assert.True(exitCode == 0, output);
            Assert.Contains("Code = BAKKER", output);
            Assert.DoesNotContain("ErrorNumber = Authentication", output);
            // Only the first four bytes of the written file are compared.
            Assert.Equal(new byte[] { 137, 80, 78, 71 }, File.ReadAllBytes(path).Take(4));
        }
        finally
        {
            File.Delete(path);
        }
    }
}
