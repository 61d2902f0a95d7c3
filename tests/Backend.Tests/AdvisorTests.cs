using System.Collections;
using Galbemex.Advisor;
using Galbemex.Advisor.AVWin;
using Galbemex.Advisor.ImportService;
using Invoice = Galbemex.Advisor.InvoiceBasisService.Invoice;

namespace Backend.Tests;

public class AdvisorTests
{
    private const string CompanyId = "3f2c5a4e-1b7d-4c1e-9a51-0c6e2f1d8a01";

    private static ConnectionSettings Settings(string baseAddress = null)
    {
        var builder = new ConnectionSettingsBuilder();
        builder.SetSetting("baseaddress", baseAddress ?? StandIns.Https + "/");
        return (ConnectionSettings)builder.BuildConnectionSettings();
    }

    /// <summary>Runs one Begin / poll IsCompleted / End job as AVWin does; gives End's error and list.</summary>
    private static (ErrorData Error, ArrayList Result) Job(ErrorData begun, Func<bool> isCompleted, Func<ArrayList, ErrorData> end)
    {
        Assert.Equal(ErrorNumber.NoError, begun.ErrorNumber);
        SpinWait.SpinUntil(isCompleted, 30000);
        var result = new ArrayList();
        return (end(result), result);
    }

    private static string SessionKey(string user = "anna", string password = "Secret-1", string company = CompanyId, string idp = "advisor")
    {
        var auth = new AuthenticationService();
        var (error, keys) = Job(auth.BeginGetSessionKey(Settings(), user, password, company, idp), () => auth.IsCompleted, auth.EndGetSessionKey);
        Assert.Equal(ErrorNumber.NoError, error.ErrorNumber);
        return (string)keys[0]!;
    }

    [Fact]
    public void ExampleScript_SignsIn_Imports_AndFetchesInvoiceBases()
    {
        var script = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "../../../../../host/examples/advisor.avs"))
            .Replace("https://127.0.0.1:8443", "{https}");
        var (exitCode, output) = StandIns.RunHost(script);
        Assert.True(exitCode == 0, output);
        Assert.Contains("Name = Anna Accounting BV", output);
        Assert.Contains("ImportStatus = Warnings", output);
        Assert.Contains("Errors = [Number is required.]", output);
        Assert.Contains("InvoiceBasisNumber = 5001", output);
    }

    [Fact]
    public void ConnectionSettingsBuilder_ListsReadsAndParsesSettings()
    {
        var builder = new ConnectionSettingsBuilder();
        Assert.Contains("SendTimeout", builder.Settings);
        Assert.Equal("2147483647", builder.GetSetting("maxbuffersize"));
        Assert.Null(builder.GetSetting("NoSuchSetting"));
        builder.SetSetting("BaseAddress", "https://127.0.0.1:1/x/");
        builder.SetSetting("sendtimeout", "00:00:05");
        builder.SetSetting("UseDefaultWebProxy", "false");
        var settings = (ConnectionSettings)builder.BuildConnectionSettings();
        Assert.Equal(new Uri("https://127.0.0.1:1/x/"), settings.BaseAddress);
        Assert.Equal(TimeSpan.FromSeconds(5), settings.SendTimeout);
        Assert.Equal(TimeSpan.FromSeconds(10), settings.OpenTimeout);
        Assert.False(settings.UseDefaultWebProxy);
        builder.SetSetting("MaxBufferSize", "many");
        Assert.ThrowsAny<Exception>(() => builder.BuildConnectionSettings());
    }

    [Fact]
    public void SignIn_ListsCompanies_IssuesAKeyThatPings_AndRefusesWrongData()
    {
        var auth = new AuthenticationService();
        var (error, companies) = Job(auth.BeginGetCompanies(Settings(), "bert", "Secret-2", ""), () => auth.IsCompleted, auth.EndGetCompanies);
        Assert.Equal(ErrorNumber.NoError, error.ErrorNumber);
        var company = Assert.IsType<Galbemex.Advisor.AuthenticationService.Company>(Assert.Single(companies));
        Assert.Equal(("Bert Bookkeeping", "partner"), (company.Name, company.IdentityProvider));

        var key = SessionKey("bert", "Secret-2", company.Id, "partner");
        var (_, ping) = Job(auth.BeginPing(Settings(), "bert", company.Id, key, "partner"), () => auth.IsCompleted, auth.EndPing);
        Assert.Equal(true, ping[0]);
        (_, ping) = Job(auth.BeginPing(Settings(), "anna", company.Id, key, "partner"), () => auth.IsCompleted, auth.EndPing);
        Assert.Equal(false, ping[0]);

        (error, _) = Job(auth.BeginGetCompanies(Settings(), "anna", "wrong", ""), () => auth.IsCompleted, auth.EndGetCompanies);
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
        Assert.Throws<InvalidOperationException>(() => auth.EndGetCompanies(new ArrayList()));
        Assert.Throws<ArgumentException>(() => auth.BeginGetCompanies(Settings(), "anna", "", ""));
        Assert.Equal(ErrorNumber.Unknown, auth.BeginGetCompanies(Settings(StandIns.Http + "/"), "anna", "Secret-1", "").ErrorNumber);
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
        var (error, log) = Job(import.BeginImportCustomers(Settings(), "anna", CompanyId, key, "advisor"), () => import.IsCompleted, import.EndImportCustomers);
        Assert.Equal(ErrorNumber.NoError, error.ErrorNumber);
        var entries = log.Cast<ImportLog>().ToList();
        Assert.Equal(new[] { ImportStatus.Ok, ImportStatus.Warnings, ImportStatus.NotImported, ImportStatus.NotImported }, entries.Select(l => l.ImportStatus));
        Assert.Contains("fiscal year", Assert.Single(entries[1].Warnings));
        Assert.Equal("Name is required.", Assert.Single(entries[2].Errors));
        Assert.Contains("already exists", Assert.Single(entries[3].Errors));

        // The saved customer's number is taken now; the list was emptied by Begin.
        import.AddCustomer(new Customer { Name = "Slagerij Bos", Number = "3001" });
        (error, log) = Job(import.BeginImportCustomers(Settings(), "anna", CompanyId, key, "advisor"), () => import.IsCompleted, import.EndImportCustomers);
        Assert.Equal(ImportStatus.NotImported, Assert.IsType<ImportLog>(Assert.Single(log)).ImportStatus);
        Assert.Throws<ArgumentNullException>(() => import.BeginImportCustomers(Settings(), "anna", CompanyId, key, "advisor"));

        import.AddCustomer(new Customer { Name = "X", Number = "3999" });
        (error, _) = Job(import.BeginImportCustomers(Settings(), "anna", CompanyId, "expired", "advisor"), () => import.IsCompleted, import.EndImportCustomers);
        Assert.Equal(ErrorNumber.AdvisorError, error.ErrorNumber);
        for (int i = 0; i < 100; i++) import.AddCustomer(new Customer());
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

        Assert.Equal(new object[] { 3, 2 }, Available(false, 0).Item2.ToArray());
        Assert.Equal(new object[] { 1, 2 }, Available(true, 12).Item2.ToArray());
        var (error, result) = Fetch(false, 0);
        Assert.Equal(ErrorNumber.NoError, error.ErrorNumber);
        Assert.Equal(12, result[0]);
        Assert.Equal(2, service.GetListCount(result[1]));
        var second = (Invoice)service.GetListItem(result[1], 1);
        Assert.Equal(450m, second.Amount);
        Assert.Equal(new[] { 250m, 200m }, second.Lines.Select(l => l.Amount));
        Assert.Equal("Pays by direct debit", service.GetStringValue(second.Customer, "Note"));
        Assert.Equal("", service.GetStringValue(second.Customer.VisitingAddress, "Street2"));
        Assert.Equal("NL", second.Customer.InvoiceAddress.CountryCode);

        (_, result) = Fetch(true, 12);
        Assert.Equal(13, result[0]);
        Assert.Equal(5003L, ((Invoice)service.GetListItem(result[1], 0)).InvoiceBasisNumber);
        (_, result) = Fetch(true, 13);
        Assert.Equal(0, result[0]);
        Assert.Equal(0, service.GetListCount(result[1]));

        var (denied, _) = Job(service.BeginGetInvoiceBasis(Settings(), "bert", CompanyId, key, "advisor", false, 0), () => service.IsCompleted, service.EndGetInvoiceBasis);
        Assert.Equal(ErrorNumber.AdvisorError, denied.ErrorNumber);
    }
}
