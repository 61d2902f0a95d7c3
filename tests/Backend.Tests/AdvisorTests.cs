/*
 * Runs the Advisor client library against local HTTPS services. The first group of tests covers
 * the job services, which follow a Begin, poll IsCompleted, End pattern: Job runs one such job and
 * returns End's ErrorData with the list End filled. SessionKey builds on Job to sign in. The REST
 * group posts the authorize form without following redirects, exchanges the code in the redirect
 * for tokens, and calls the API client with the access token. Server state carries across calls:
 * stored customer numbers stay taken, authorization codes and refresh tokens are accepted once,
 * and refreshing replaces the old access token.
 */
#nullable disable
using System.Collections;
using System.Net;
using Galbemex.Advisor;
using Galbemex.Advisor.Authentication;
using Galbemex.Advisor.DataEntities;
using Galbemex.Advisor.Exceptions;
using Galbemex.Advisor.AVWin;
using Galbemex.Advisor.ImportService;
using AdvisorException = Galbemex.Advisor.AdvisorException;
using ErrorData = Galbemex.Advisor.AVWin.ErrorData;
using Invoice = Galbemex.Advisor.InvoiceBasisService.Invoice;

namespace Backend.Tests;

public class AdvisorTests
{
    /// <summary>
    /// Company that the default session key and the imports are scoped to; the sign-in test shows
    /// the second user has no access to it.
    /// </summary>
    private const string CompanyId = "3f2c5a4e-1b7d-4c1e-9a51-0c6e2f1d8a01";

    /// <summary>
    /// Goes through the same string-keyed builder a script uses; the base address defaults to the
    /// shared HTTPS address with a trailing slash.
    /// </summary>
    private static ConnectionSettings Settings(string baseAddress = null)
    {
        var builder = new ConnectionSettingsBuilder();
        builder.SetSetting("baseaddress", baseAddress ?? StandIns.Https + "/");
        return (ConnectionSettings)builder.BuildConnectionSettings();
    }

    /// <summary>Runs one Begin / poll IsCompleted / End job as AVWin does; gives End's error and list.</summary>
    private static (ErrorData Error, ArrayList Result) Job(ErrorData begun, Func<bool> isCompleted, Func<ArrayList, ErrorData> end)
    {
        // Problems Begin finds itself show up in its own ErrorData rather than in End's, so a job
        // that failed to start stops here.
        Assert.Equal(ErrorNumber.NoError, begun.ErrorNumber);
        // Waits at most 30000 ms for IsCompleted and ignores SpinUntil's false result on timeout,
        // so End is called either way and its error is what the caller checks.
        SpinWait.SpinUntil(isCompleted, 30000);
        // End fills the list it is given and returns the ErrorData; the tuple hands both back.
        var result = new ArrayList();
        return (end(result), result);
    }

    /// <summary>
    /// Defaults sign in the first user with the "advisor" provider; the key is the first item End
    /// puts in the list.
    /// </summary>
    private static string SessionKey(string user = "anna", string password = "Secret-1", string company = CompanyId, string idp = "advisor")
    {
        var auth = new AuthenticationService();
        var (error, keys) = Job(auth.BeginGetSessionKey(Settings(), user, password, company, idp), () => auth.IsCompleted, auth.EndGetSessionKey);
        // Asserting here makes a failed sign-in stop the calling test before the key is used.
        Assert.Equal(ErrorNumber.NoError, error.ErrorNumber);
        return (string)keys[0]!;
    }

    [Fact]
    public void ExampleScript_SignsIn_Imports_AndFetchesInvoiceBases()
    {
        // Reads the script five directories up from the test output folder and swaps its fixed
        // address for the {https} placeholder before RunHost runs it.
        var script = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "../../../../../host/examples/advisor.avs"))
            .Replace("https://127.0.0.1:8443", "{https}");
        var (exitCode, output) = StandIns.RunHost(script);
        // Passing the output as the message shows the script's output when the exit code is not 0.
        Assert.True(exitCode == 0, output);
        Assert.Contains("Name = Anna Accounting BV", output);
        // The script's import gives a Warnings status whose error list holds "Number is
        // required.".
        Assert.Contains("ImportStatus = Warnings", output);
        Assert.Contains("Errors = [Number is required.]", output);
        Assert.Contains("InvoiceBasisNumber = 5001", output);
    }

    [Fact]
    public void ConnectionSettingsBuilder_ListsReadsAndParsesSettings()
    {
        var builder = new ConnectionSettingsBuilder();
        // Settings lists names in their cased form, while GetSetting and SetSetting match names
        // without regard to case, as "maxbuffersize" and "sendtimeout" show.
        Assert.Contains("SendTimeout", builder.Settings);
        // The buffer size defaults to int.MaxValue, returned as a string.
        Assert.Equal("2147483647", builder.GetSetting("maxbuffersize"));
        // Reading an unknown name gives null, but setting one throws ArgumentException further
        // down.
        Assert.Null(builder.GetSetting("NoSuchSetting"));
        builder.SetSetting("BaseAddress", "https://127.0.0.1:1/x/");
        builder.SetSetting("sendtimeout", "00:00:05");
        builder.SetSetting("UseDefaultWebProxy", "false");
        var settings = (ConnectionSettings)builder.BuildConnectionSettings();
        Assert.Equal(new Uri("https://127.0.0.1:1/x/"), settings.BaseAddress);
        Assert.Equal(TimeSpan.FromSeconds(5), settings.SendTimeout);
        // OpenTimeout was not set and keeps its default of 10 seconds.
        Assert.Equal(TimeSpan.FromSeconds(10), settings.OpenTimeout);
        Assert.False(settings.UseDefaultWebProxy);
        Assert.Throws<ArgumentException>(() => builder.SetSetting("NoSuchSetting", "1"));
        // SetSetting stores "many" without complaint; the failure only comes when
        // BuildConnectionSettings parses the values.
        builder.SetSetting("MaxBufferSize", "many");
        Assert.ThrowsAny<Exception>(() => builder.BuildConnectionSettings());
    }

    [Fact]
    public void SignIn_ListsCompanies_IssuesAKeyThatPings_AndRefusesWrongData()
    {
        var auth = new AuthenticationService();
        // An empty last argument is accepted here; the second user then sees exactly one company,
        // which carries the "partner" identity provider.
        var (error, companies) = Job(auth.BeginGetCompanies(Settings(), "bert", "Secret-2", ""), () => auth.IsCompleted, auth.EndGetCompanies);
        Assert.Equal(ErrorNumber.NoError, error.ErrorNumber);
        var company = Assert.IsType<Galbemex.Advisor.AuthenticationService.Company>(Assert.Single(companies));
        Assert.Equal(("Bert Bookkeeping", "partner"), (company.Name, company.IdentityProvider));

        // The key must be requested with the company's own provider, "partner".
        var key = SessionKey("bert", "Secret-2", company.Id, "partner");
        // Ping puts a bool at index 0: true for the user the key was issued to, and false below
        // when another user presents the same key.
        var (_, ping) = Job(auth.BeginPing(Settings(), "bert", company.Id, key, "partner"), () => auth.IsCompleted, auth.EndPing);
        Assert.Equal(true, ping[0]);
        (_, ping) = Job(auth.BeginPing(Settings(), "anna", company.Id, key, "partner"), () => auth.IsCompleted, auth.EndPing);
        Assert.Equal(false, ping[0]);

        (error, _) = Job(auth.BeginGetCompanies(Settings(), "anna", "wrong", ""), () => auth.IsCompleted, auth.EndGetCompanies);
        // A wrong password arrives from End as AdvisorError, with the server's text in Message.
        Assert.Equal(ErrorNumber.AdvisorError, error.ErrorNumber);
        Assert.Contains("Invalid user name or password", error.Message);
        // bert has no access to anna's company; a company's key needs its own identity provider.
        (error, _) = Job(auth.BeginGetSessionKey(Settings(), "bert", "Secret-2", CompanyId, "advisor"), () => auth.IsCompleted, auth.EndGetSessionKey);
        Assert.Equal(ErrorNumber.AdvisorError, error.ErrorNumber);
        (error, _) = Job(auth.BeginGetSessionKey(Settings(), "anna", "Secret-1", CompanyId, "partner"), () => auth.IsCompleted, auth.EndGetSessionKey);
        Assert.Equal(ErrorNumber.AdvisorError, error.ErrorNumber);
    }

    [Fact]
    public void Jobs_CheckArguments_AndOrder_AndNeedHttps()
    {
        var auth = new AuthenticationService();
        // End before any Begin throws InvalidOperationException, so every job must start with
        // Begin.
        Assert.Throws<InvalidOperationException>(() => auth.EndGetCompanies(new ArrayList()));
        // An empty password is refused by Begin itself with an exception, before any job starts.
        Assert.Throws<ArgumentException>(() => auth.BeginGetCompanies(Settings(), "anna", "", ""));
        // A plain http base address is refused by Begin, which returns ErrorNumber.Unknown instead
        // of starting a job.
        Assert.Equal(ErrorNumber.Unknown, auth.BeginGetCompanies(Settings(StandIns.Http + "/"), "anna", "Secret-1", "").ErrorNumber);
        // Nothing listens on port 1, yet Begin succeeds; the connection failure only arrives from
        // End, as ErrorNumber.Communication.
        var begun = auth.BeginGetCompanies(Settings("https://127.0.0.1:1/"), "anna", "Secret-1", "");
        var (error, _) = Job(begun, () => auth.IsCompleted, auth.EndGetCompanies);
        Assert.Equal(ErrorNumber.Communication, error.ErrorNumber);
    }

    [Fact]
    public void ImportCustomers_LogsEachCustomer_AndRefusesNumbersAlreadyStored()
    {
        var key = SessionKey();
        var import = new ImportService();
        import.AddCustomer(new Customer { Name = "Slagerij Bos", Number = "3001", ContactEmail = "info@bos.example" });
        import.AddCustomer(new Customer { Name = "Drukkerij Smit", Number = "3002", CurrentFiscalYearStart = new DateTime(2026, 12, 31), CurrentFiscalYearend = new DateTime(2026, 1, 1) });
        import.AddCustomer(new Customer { Number = "3003" });
        import.AddCustomer(new Customer { Name = "Dubbel", Number = "1001" });
        // One ImportLog comes back per queued customer, in the order they were added.
        var (error, log) = Job(import.BeginImportCustomers(Settings(), "anna", CompanyId, key, "advisor"), () => import.IsCompleted, import.EndImportCustomers);
        Assert.Equal(ErrorNumber.NoError, error.ErrorNumber);
        var entries = log.Cast<ImportLog>().ToList();
        // Traced: 3001 is valid, giving Ok; 3002 has its fiscal year starting 31 Dec and ending 1
        // Jan, giving Warnings; 3003 has no name, giving NotImported; 1001 is already stored on
        // the server, giving NotImported.
        Assert.Equal(new[] { ImportStatus.Ok, ImportStatus.Warnings, ImportStatus.NotImported, ImportStatus.NotImported }, entries.Select(l => l.ImportStatus));
        // The reversed fiscal year is only a warning, not an error.
        Assert.Contains("fiscal year", Assert.Single(entries[1].Warnings));
        Assert.Equal("Name is required.", Assert.Single(entries[2].Errors));
        Assert.Contains("already exists", Assert.Single(entries[3].Errors));

        // The saved customer's number is taken now; the list was emptied by Begin.
        import.AddCustomer(new Customer { Name = "Slagerij Bos", Number = "3001" });
        (error, log) = Job(import.BeginImportCustomers(Settings(), "anna", CompanyId, key, "advisor"), () => import.IsCompleted, import.EndImportCustomers);
        // Customer 3001 saved by the first run is now refused as already existing.
        Assert.Equal(ImportStatus.NotImported, Assert.IsType<ImportLog>(Assert.Single(log)).ImportStatus);
        // Begin emptied the queue, so a Begin with nothing added throws ArgumentNullException.
        Assert.Throws<ArgumentNullException>(() => import.BeginImportCustomers(Settings(), "anna", CompanyId, key, "advisor"));

        import.AddCustomer(new Customer { Name = "X", Number = "3999" });
        (error, _) = Job(import.BeginImportCustomers(Settings(), "anna", CompanyId, "expired", "advisor"), () => import.IsCompleted, import.EndImportCustomers);
        // An unknown session key passes Begin and is refused by the server, coming back from End
        // as AdvisorError.
        Assert.Equal(ErrorNumber.AdvisorError, error.ErrorNumber);
        // Begin above emptied the queue, so these 100 adds fill it; AddCustomer does not validate
        // customers, only the count.
        for (int i = 0; i < 100; i++) import.AddCustomer(new Customer());
        // The 101st customer is over the limit and throws ArgumentException.
        Assert.Throws<ArgumentException>(() => import.AddCustomer(new Customer()));
    }

    [Fact]
    public void InvoiceBases_AreCountedAndPagedByExportSequence_WithTheirLines()
    {
        var key = SessionKey();
        var service = new InvoiceBasisService();
        (ErrorData, ArrayList) Available(bool use, int sequence) =>
            Job(service.BeginAvailableInvoiceBasis(Settings(), "anna", CompanyId, key, "advisor", use, sequence), () => service.IsCompleted, service.EndAvailableInvoiceBasis);
        (ErrorData, ArrayList) Fetch(bool use, int sequence) =>
            Job(service.BeginGetInvoiceBasis(Settings(), "anna", CompanyId, key, "advisor", use, sequence), () => service.IsCompleted, service.EndGetInvoiceBasis);

        // With the flag off and sequence 0, End gives 3 and 2; with the flag on from sequence 12
        // the first number drops to 1 while the second stays 2.
        Assert.Equal(new object[] { 3, 2 }, Available(false, 0).Item2.ToArray());
        Assert.Equal(new object[] { 1, 2 }, Available(true, 12).Item2.ToArray());
        var (error, result) = Fetch(false, 0);
        Assert.Equal(ErrorNumber.NoError, error.ErrorNumber);
        // Index 0 holds the sequence to ask from next (12); index 1 is a list read only through
        // GetListCount and GetListItem.
        Assert.Equal(12, result[0]);
        Assert.Equal(2, service.GetListCount(result[1]));
        var second = (Invoice)service.GetListItem(result[1], 1);
        // The amount 450 equals the sum of its two lines, 250 + 200.
        Assert.Equal(450m, second.Amount);
        Assert.Equal(new[] { 250m, 200m }, second.Lines.Select(l => l.Amount));
        // GetStringValue reads a named property as a string; Street2 on the visiting address reads
        // as an empty string, not null.
        Assert.Equal("Pays by direct debit", service.GetStringValue(second.Customer, "Note"));
        Assert.Equal("", service.GetStringValue(second.Customer.VisitingAddress, "Street2"));
        Assert.Equal("NL", second.Customer.InvoiceAddress.CountryCode);

        (_, result) = Fetch(true, 12);
        // Asking from 12 returns the next sequence 13 and invoice basis 5003.
        Assert.Equal(13, result[0]);
        Assert.Equal(5003L, ((Invoice)service.GetListItem(result[1], 0)).InvoiceBasisNumber);
        (_, result) = Fetch(true, 13);
        // From 13 nothing is left: the sequence comes back as 0 and the list is empty.
        Assert.Equal(0, result[0]);
        Assert.Equal(0, service.GetListCount(result[1]));

        // A key issued to the first user is refused when presented with the second user's name, so
        // keys are tied to their user.
        var (denied, _) = Job(service.BeginGetInvoiceBasis(Settings(), "bert", CompanyId, key, "advisor", false, 0), () => service.IsCompleted, service.EndGetInvoiceBasis);
        Assert.Equal(ErrorNumber.AdvisorError, denied.ErrorNumber);
    }

    // REST side: the identity server and the online API.
    private const string Callback = "https://127.0.0.1/avwin/callback";
    /// <summary>
    /// Identity("") yields the connect base that Client passes as AuthorizationAddress.
    /// </summary>
    private static string Identity(string endpoint) => StandIns.Https + "/advisor-identity/connect/" + endpoint;

    /// <summary>The browser's part: signs in on the authorize form and gives the redirect's URL (or null).</summary>
    private static string Authorize(string user, string password)
    {
        // Client id "avwin", response type "code", scopes "openid email", the callback, state "s1"
        // and nonce "n1"; the state and nonce come back in the OAuth test.
        var url = new AuthorizeRequestBuilder().GetAuthorizeUrl(Identity("authorize"), "avwin", "code", "openid email", Callback, "s1", "n1");
        // Redirects are not followed, so the code can be read from the Location header; with a
        // wrong password there is no Location and the method returns null.
        using var browser = new System.Net.Http.HttpClient(new System.Net.Http.HttpClientHandler { AllowAutoRedirect = false });
        var reply = browser.PostAsync(url, new System.Net.Http.FormUrlEncodedContent(new Dictionary<string, string> { ["username"] = user, ["password"] = password })).Result;
        return reply.Headers.Location?.ToString();
    }

    /// <summary>
    /// Exchanges an authorization code at the token endpoint, blocking on .Result; the secret can
    /// be overridden to test refusal.
    /// </summary>
    private static TokenResponseDto Tokens(string code, string secret = "avwin-secret") =>
        new AuthenticationProcess().GetAccessToken(new AdvisorAccessTokenRequest("avwin", secret, code, Callback, Identity("token"))).Result;

    /// <summary>
    /// Builds an API client with a 30-second request timeout; the base address can be overridden to
    /// reach an address with nothing listening.
    /// </summary>
    private static AdvisorClient Client(string baseAddress = null) => new AdvisorClientFactory(new AdvisorSetting
    {
        BaseAddress = baseAddress ?? StandIns.Https + "/advisor/", AuthorizationAddress = Identity(""), AdvisorRequestTimeout = TimeSpan.FromSeconds(30),
    }).Create();

    /// <summary>
    /// Runs the whole flow for the first user: authorize, parse the code from the redirect, then
    /// exchange it for an access token.
    /// </summary>
    private static string AccessToken() => Tokens(new AuthorizeResponseBuilder().ParseResponse(Authorize("anna", "Secret-1")).Code).AccessToken;

    [Fact]
    public void ApiExampleScript_GetsTokens_ReadsUserInfoAndCustomers_AndPostsACustomer()
    {
        // Besides the address, every "2001" in the script is changed to "2901" before it runs.
        var script = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "../../../../../host/examples/advisor-api.avs"))
            .Replace("https://127.0.0.1:8443", "{https}").Replace("2001", "2901");
        var (exitCode, output) = StandIns.RunHost(script);
        Assert.True(exitCode == 0, output);
        // Carriage returns are removed so the email, nonce and False lines match on either line
        // ending.
        Assert.Contains("anna@accounting.example\nnonce-1\nFalse\n", output.Replace("\r", ""));
        Assert.Contains("CustomerName = Anna Accounting BV", output);
        Assert.Contains("Company", output);
    }

    [Fact]
    public async Task OAuth_RefusesWrongUsersCodesSecretsAndReplacedTokens()
    {
        // A wrong password gives no redirect, hence null.
        Assert.Null(Authorize("anna", "wrong"));
        var authorized = new AuthorizeResponseBuilder().ParseResponse(Authorize("bert", "Secret-2"));
        Assert.Equal(("s1", false), (authorized.State, authorized.IsError));
        // A wrong client secret gives invalid_client but does not use up the code, since the next
        // exchange with it succeeds.
        Assert.Equal("invalid_client", Tokens(authorized.Code, "bad").Error);
        var tokens = Tokens(authorized.Code);
        Assert.Equal(("bert@bookkeeping.example", "n1", 3600L), (tokens.Email, tokens.Nonce, tokens.ExpiresIn));
        // The same code exchanged a second time gives invalid_grant: each code is accepted once.
        Assert.Equal("invalid_grant", Tokens(authorized.Code).Error);

        var process = new AuthenticationProcess();
        var refreshed = await process.RefreshToken(new AdvisorRefreshTokenRequest("avwin", "avwin-secret", Identity("token"), tokens.RefreshToken));
        Assert.False(refreshed.IsError);
        // A refresh token is also accepted once; reusing it gives invalid_grant.
        Assert.Equal("invalid_grant", (await process.RefreshToken(new AdvisorRefreshTokenRequest("avwin", "avwin-secret", Identity("token"), tokens.RefreshToken))).Error);
        // After the refresh the old access token is refused at userinfo, while the refreshed one
        // below works.
        Assert.True((await process.GetUserInfo(new UserInfoRequest(Identity("userinfo"), tokens.AccessToken))).IsError);
        var user = await process.GetUserInfo(new UserInfoRequest(Identity("userinfo"), refreshed.AccessToken));
        Assert.Equal(("Bert Bakker", "Bert Bookkeeping"), (user.Name, user.CustomerName));
        // The API client reports the refusal of this access token as AdvisorException with the
        // server's text.
        var ex = await Assert.ThrowsAsync<AdvisorException>(() => Client().GetAllOffices(new AdvisorRequestBase(tokens.AccessToken)));
        Assert.Equal("No access to Advisor API.", ex.Message);
    }

    [Fact]
    public async Task Api_ReadsListsAndFiltersAndPagesCustomersAndInvoiceBases()
    {
        var token = AccessToken();
        var client = Client();
        var employees = await client.GetAllEmployees(new AdvisorRequestBase(token));
        Assert.Equal("Anna Accounting BV", employees[0].Office.LegalEntity.Name);
        Assert.Equal(3, (await client.GetAllCustomerTypes(new AdvisorRequestBase(token))).Count);
        Assert.Equal(3, (await client.GetVatPeriods(new AdvisorRequestBase(token)))[1].Value);
        Assert.Equal(2, (await client.GetLegalEntities(new AdvisorRequestBase(token))).Count);

        // Filter "100" with page size 2: 3 customers match, giving 2 pages, and page 2 holds the
        // one left over; it has no next link and a previous link to page 1.
        var batch = await client.GetCustomers(new CustomersRequest(token) { PageSize = 2, Page = 2, Filters = "100" });
        Assert.Equal((3, 2, 2, 2), (batch.TotalCount, batch.CurrentPage, batch.PageSize, batch.TotalPages));
        Assert.Null(batch.NextPageLink);
        Assert.Contains("page=1", batch.PreviousPageLink);
        Assert.Equal(0, batch.Customers.Single().CreditLimit);
        // With inactive and internal customers included, office and filter "10" select exactly
        // 1001, 1003 and 1004.
        batch = await client.GetCustomers(new CustomersRequest(token) { ShowInactive = true, IncludeInternalCustomers = true, OfficeId = "0f000000-0000-4000-8000-000000000001", Filters = "10" });
        Assert.Equal(new[] { "1001", "1003", "1004" }, batch.Customers.Select(c => c.Number));

        var bases = await client.GetInvoiceBasis(new InvoiceBasisRequest(token) { LegalEntityId = "1e000000-0000-4000-8000-000000000001" });
        // Invoice basis amounts come back as double here, unlike the decimal amounts of the job
        // service.
        Assert.Equal(new[] { 382.0, 286.5 }, bases.InvoiceBases.Select(b => b.Amount));
        Assert.Equal("Bakkerij De Molen", bases.InvoiceBases[0].Customer.Name);
        Assert.Equal(2, bases.TotalCount);
    }

    [Fact]
    public async Task Api_PostsValidContactsAndCustomers_AndRefusesInvalidOnes()
    {
        // Nothing listens on port 1, so these exceptions come from validation that runs before any
        // request; Record.Exception captures the synchronous throw and the returned task is
        // discarded.
        var offline = Client("https://127.0.0.1:1/");
        Assert.IsType<AdvisorValidationException>(Record.Exception(() => { offline.PostContact(new PostContactRequest("t", new ContactUpdateDto { FirstName = "Piet" })); }));
        var customer = new CustomerUpdateDto { IsActive = true, Name = "Visser", Number = "2950", CustomerTypeId = "c7000000-0000-4000-8000-000000000001", ResponsibleEmployeeId = "e0000000-0000-4000-8000-000000000002" };
        // This customer fails validation while it has no contact; the contact and financial year
        // added below make it postable.
        Assert.IsType<AdvisorValidationException>(Record.Exception(() => { offline.PostCustomer(new PostCustomerRequest("t", customer)); }));

        var token = AccessToken();
        var contact = await Client().PostContact(new PostContactRequest(token, new ContactUpdateDto { FirstName = "Piet", LastName = "Visser", Email = "piet@visser.example" }));
        Assert.NotEqual(Guid.Empty, contact.Id);
        customer.ContactId = contact.Id.ToString();
        customer.FinancialYears.Add(new FinancialYearDto { StartDate = "2027-01-01", EndDate = "2027-12-31" });
        var created = await Client().PostCustomer(new PostCustomerRequest(token, customer));
        // customer.Id is never set by the test, yet it must parse to the created Id after the
        // post.
        Assert.Equal((Guid.Parse(customer.Id), "Company", "Piet"), (created.Id, created.CustomerType.Name, created.Contacts.Single().Contact.FirstName));
        var ex = await Assert.ThrowsAsync<AdvisorException>(() => Client().PostCustomer(new PostCustomerRequest(token, new CustomerUpdateDto
        {
            Name = "Again", Number = "2950", CustomerTypeId = "c7000000-0000-4000-8000-0000000000ff", ResponsibleEmployeeId = "x", FinancialYears = { new FinancialYearDto { StartDate = "2027-12-31", EndDate = "2027-01-01" } },
        })));
        // The message for this customer, with a taken number, an unknown type id, a non-GUID
        // employee id and a reversed financial year, splits into exactly four lines.
        Assert.Equal(4, ex.Message.Split(Environment.NewLine).Length);
        Assert.Contains("number 2950 exists", ex.Message);
        // The customer posted above is found under the second office by the filter "Visser".
        var officeCustomers = await Client().GetCustomers(new CustomersRequest(token) { OfficeId = "0f000000-0000-4000-8000-000000000002", Filters = "Visser" });
        Assert.Equal("2950", officeCustomers.Customers.Single().Number);
    }
}
