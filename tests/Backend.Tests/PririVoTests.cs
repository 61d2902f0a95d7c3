/*
 * Tests an eConnect client wrapper against a local test server: listing inbox and outbox documents
 * with filters and paging, reading single documents, setting an inbox status, requesting app
 * integrations and their credentials, and authentication failures. Every call takes the connection
 * settings plus a consumer key, secret and requester id. Failures come back as
 * EConnectClientException, whose Details text begins with the HTTP status and reason. Paging works
 * by copying StartRowRange from one page into the filter for the next until it is null.
 */
using EConnectApi;
using Galbemex.pririVo.AVWin;

namespace Backend.Tests;

/// <summary>Galbemex.pririVo.AVWin: PririVoServiceClient against the eConnect stand-in (seed: stubs/data/econnect.json).</summary>
public class PririVoTests
{
    /// <summary>
    /// The consumer key, secret and requester id that most calls pass; the failure tests swap
    /// single values among them.
    /// </summary>
    private const string Key = "avwin-consumer", Secret = "avwin-secret-4711", Requester = "req-avwin-01";
    /// <summary>
    /// Each test gets its own client, since xUnit creates a new class instance per test.
    /// </summary>
    private readonly PririVoServiceClient _client = new();

    /// <summary>
    /// The verifier can be overridden so a test can send a wrong one.
    /// </summary>
    private static ConnectionSettings Settings(string verifier = "vrf-7Q2x9") => new()
    {
        BaseAddress = new Uri(StandIns.Https + "/econnect/"), Realm = "platform.service.example", Verifier = verifier,
    };

    /// <summary>
    /// Returns the row keys of a page's documents in the order the page lists them.
    /// </summary>
    private static string[] RowKeys(DocumentsPage page) => page.Documents.Cast<Document>().Select(d => d.RowKey).ToArray();

    [Fact]
    public void ExampleScript_ListsReadsSetsAndIntegrates()
    {
        // The script is found five directory levels above the test output directory.
        var script = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "../../../../../host/examples/pririvo.avs"));
        var (exitCode, output) = StandIns.RunHost(script.Replace("https://127.0.0.1:8443", "{https}"));
        Assert.True(exitCode == 0, output);
        Assert.Contains("RowKey = 0005", output);
        Assert.Contains("<Order number=\"1001\">", output);
        Assert.Contains("Status = Approved", output);
    }

    [Fact]
    public void ConnectionSettingsBuilder_StartsFromTheDefaults_AndParsesTheTextSet()
    {
        var builder = new ConnectionSettingsBuilder();
        Assert.Equal(new[] { "BaseAddress", "Realm", "Verifier" }, builder.Settings.OrderBy(s => s));
        // The lower-case key still finds Realm, and an unknown key gives null instead of throwing.
        Assert.Equal("platform.service.example", builder.GetSetting("realm"));
        Assert.Null(builder.GetSetting("Unknown"));

        builder.SetSetting("baseaddress", StandIns.Http + "/econnect/");
        builder.SetSetting("Verifier", "vrf-7Q2x9");
        var settings = Assert.IsType<ConnectionSettings>(builder.BuildConnectionSettings());
        Assert.Equal(new Uri(StandIns.Http + "/econnect/"), settings.BaseAddress);
        // Shows the built settings work, over plain HTTP here, by reading one outbox document.
        Assert.Single(_client.GetOutboxDocuments(settings, Key, Secret, Requester,
            new DocumentsFilter { EntityId = "ENT-100", ExternalId = "ORD-3001" }).Documents);

        builder.SetSetting("BaseAddress", "econnect/");
        // A relative base address makes building the settings fail.
        Assert.ThrowsAny<Exception>(() => builder.BuildConnectionSettings());
    }

    [Fact]
    public void ListDocuments_PagesOnByStartRowRange_AndAppliesEveryFilter()
    {
        var filter = new DocumentsFilter { EntityId = "ENT-100", Limit = 2 };
        var keys = new List<string>();
        var pages = 0;
        // With Limit 2 and five inbox documents the pages hold 2, 2 and 1 keys. Each page's
        // StartRowRange is fed into the next request, and the last page returns null, which ends
        // the loop after three pages.
        do
        {
            var page = _client.GetInboxDocuments(Settings(), Key, Secret, Requester, filter);
            keys.AddRange(RowKeys(page));
            filter.StartRowRange = page.StartRowRange;
            pages++;
        } while (filter.StartRowRange != null);
        Assert.Equal(new[] { "0001", "0002", "0003", "0004", "0005" }, keys);
        Assert.Equal(3, pages);

        // Sets the entity on each filter, so the cases below pass only the criterion under test.
        DocumentsPage Inbox(DocumentsFilter f) { f.EntityId = "ENT-100"; return _client.GetInboxDocuments(Settings(), Key, Secret, Requester, f); }
        Assert.Equal(new[] { "0003", "0004", "0005" }, RowKeys(Inbox(new DocumentsFilter { CreatedDateTimeFrom = new DateTime(2024, 2, 1, 8, 0, 0) })));
        Assert.Equal(new[] { "0001", "0002" }, RowKeys(Inbox(new DocumentsFilter { CreatedDateTimeTo = new DateTime(2024, 1, 15, 9, 30, 0) })));
        Assert.Equal(new[] { "0002", "0004" }, RowKeys(Inbox(new DocumentsFilter { IsTask = 1 })));
        Assert.Equal(new[] { "0004" }, RowKeys(Inbox(new DocumentsFilter { DocumentTemplateId = "TPL-INVOICE", Subject = "Invoice 2001" })));
        // Filters combine: this subject matches a task document, so asking for non-tasks finds
        // nothing.
        Assert.Empty(Inbox(new DocumentsFilter { Subject = "Invoice 2001", IsTask = 0 }).Documents);

        var outbox = _client.GetOutboxDocuments(Settings(), Key, Secret, Requester, new DocumentsFilter { EntityId = "ENT-100" });
        Assert.Equal(new[] { "0007", "0008" }, RowKeys(outbox));
        // When everything fits in one page, StartRowRange is null.
        Assert.Null(outbox.StartRowRange);

        // Another consumer's entity is refused.
        Assert.StartsWith("403", Assert.Throws<EConnectClientException>(() =>
            _client.GetInboxDocuments(Settings(), Key, Secret, Requester, new DocumentsFilter { EntityId = "ENT-900" })).Details);
    }

    [Fact]
    public void GetDocument_GivesDetailsWithThePayload_AndAnUnknownIdIsTheSdksException()
    {
        var inbox = _client.GetInboxDocument(Settings(), Key, Secret, Requester, "ORD-1001");
        // The external id finds the inbox document with row key 0001.
        Assert.Equal("0001", inbox.RowKey);
        Assert.True(inbox.IsRead);
        // The creation time comes back with Kind set to Utc.
        Assert.Equal(new DateTime(2024, 1, 2, 10, 0, 0, DateTimeKind.Utc), inbox.CreatedDateTime);
        Assert.StartsWith("<Order number=\"1001\">", inbox.Payload);
        Assert.Equal("Auto-accept known supplier", inbox.RuleApplicable.RuleName);

        var outbox = _client.GetOutboxDocument(Settings(), Key, Secret, Requester, "ORD-3002");
        Assert.Equal("ENT-100", outbox.SenderEntityId);
        // Outbox documents have no applicable rule.
        Assert.Null(outbox.RuleApplicable);

        // An outbox id is not in the inbox, and another consumer's document is not found either.
        foreach (var id in new[] { "ORD-3002", "ORD-9001", "NOPE" })
        {
            var ex = Assert.Throws<EConnectClientException>(() => _client.GetInboxDocument(Settings(), Key, Secret, Requester, id));
            // The message names the missing id, and Details starts with the 404 status.
            Assert.Equal($"There is no inbox document '{id}'.", ex.Message);
            Assert.StartsWith("404 NotFound", ex.Details);
        }
    }

    [Fact]
    public void SetInboxDocumentStatus_TakesAPossibleStatus_AndRefusesAnother()
    {
        Assert.True(_client.SetInboxDocumentStatus(Settings(), Key, Secret, Requester, "ORD-1003", "REJ"));
        var document = _client.GetInboxDocument(Settings(), Key, Secret, Requester, "ORD-1003");
        // Both the status code and its display text change.
        Assert.Equal(("REJ", "Rejected"), (document.LatestStatusCode, document.LatestStatus));

        var refused = Assert.Throws<EConnectClientException>(() => _client.SetInboxDocumentStatus(Settings(), Key, Secret, Requester, "ORD-1003", "DONE"));
        // A status that is not allowed is refused with 409.
        Assert.StartsWith("409 StatusNotAllowed", refused.Details);
        // An outbox document's id cannot get an inbox status.
        Assert.Throws<EConnectClientException>(() => _client.SetInboxDocumentStatus(Settings(), Key, Secret, Requester, "ORD-3002", "ACC"));
    }

    [Fact]
    public void Integration_ApprovedGivesWorkingCredentials_PendingGivesNone()
    {
        // The true argument yields an approved integration whose credentials can be collected at
        // once.
        var id = _client.RequestAppIntegration(Settings(), Key, Secret, Requester, "bakkerij korenschoof", "admin@example.org", true);
        var credentials = _client.RequestIntegrationCredentials(Settings(), Key, Secret, Requester, id);
        Assert.Equal("Approved", credentials.Status);
        // Asking again returns the same consumer key, not a new one.
        Assert.Equal(credentials.ConsumerKey, _client.RequestIntegrationCredentials(Settings(), Key, Secret, Requester, id).ConsumerKey);
        // The new credentials can read the inbox of the integrated entity.
        var page = _client.GetInboxDocuments(Settings(), credentials.ConsumerKey, credentials.ConsumerSecret, credentials.RequesterId,
            new DocumentsFilter { EntityId = "ENT-300" });
        Assert.Equal("ORD-4001", Assert.IsType<Document>(Assert.Single(page.Documents)).ExternalId);

        // The company name differs from the first request only in case, and both are accepted.
        var pending = _client.RequestIntegrationCredentials(Settings(), Key, Secret, Requester,
            _client.RequestAppIntegration(Settings(), Key, Secret, Requester, "Bakkerij Korenschoof", "admin@example.org", false));
        // A pending integration reports its status but no consumer key yet.
        Assert.Equal(("Pending", null), (pending.Status, pending.ConsumerKey));

        // Another consumer cannot collect them; an unknown account and a bad address are refused.
        Assert.Throws<EConnectClientException>(() => _client.RequestIntegrationCredentials(Settings(), "other-consumer", "other-secret-0815", "req-other-01", id));
        // An unknown account name gives 404.
        Assert.StartsWith("404", Assert.Throws<EConnectClientException>(() =>
            _client.RequestAppIntegration(Settings(), Key, Secret, Requester, "Nobody BV", "admin@example.org", true)).Details);
        // A malformed e-mail address gives 400.
        Assert.StartsWith("400", Assert.Throws<EConnectClientException>(() =>
            _client.RequestAppIntegration(Settings(), Key, Secret, Requester, "Bakkerij Korenschoof", "not an address", true)).Details);
    }

    [Fact]
    public void Authentication_FailuresAreClientExceptionsWithTheStatus()
    {
        var filter = new DocumentsFilter { EntityId = "ENT-100" };
        EConnectClientException Fails(ConnectionSettings settings, string key, string secret, string requester) =>
            Assert.Throws<EConnectClientException>(() => _client.GetInboxDocuments(settings, key, secret, requester, filter));

        // Only the first line of Details is compared, with trailing whitespace removed.
        Assert.Equal("401 InvalidSignature", Fails(Settings(), Key, "wrong", Requester).Details.Split('\n')[0].TrimEnd());
        Assert.StartsWith("401 UnknownConsumer", Fails(Settings(), "nobody", Secret, Requester).Details);
        Assert.StartsWith("401 InvalidVerifier", Fails(Settings("wrong"), Key, Secret, Requester).Details);
        // A requester id belonging to another consumer gives 403.
        Assert.StartsWith("403", Fails(Settings(), Key, Secret, "req-other-01").Details);
        var realm = Settings();
        realm.Realm = "elsewhere";
        Assert.StartsWith("401 InvalidRealm", Fails(realm, Key, Secret, Requester).Details);

        var closed = new ConnectionSettings { BaseAddress = new Uri("http://127.0.0.1:1/econnect/"), Realm = "r", Verifier = "v" };
        // When nothing answers at the address, the exception wraps the transport error, so
        // InnerException is set.
        Assert.NotNull(Fails(closed, Key, Secret, Requester).InnerException);
    }
}
