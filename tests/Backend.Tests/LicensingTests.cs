/*
 * Exercises a licensing client library against a local test server at the StandIns addresses,
 * covering connection settings, customer, product and contact lookups, imports, licence creation,
 * by-name execution, the usage report and log setup. Each call starts work in the background, and
 * the test then polls the client's completion flag through Wait. A failed call surfaces its
 * exception from that completion check, so failures are asserted by wrapping Wait in
 * Assert.Throws. The Settings and AdminClient helpers build a fresh settings object and client for
 * each scenario, so no client state is shared between tests.
 */
using System.Collections;
using System.ServiceModel;
using System.ServiceModel.Security;
using DraneTia.AVWin.Shared.ComInterop;
using DraneTia.Shared.Service;
using Galbemex.Core.v2.Diagnostics.Log;
using Galbemex.Licensing.AVWin;
using Galbemex.Licensing.Client;
using Admin = Galbemex.Licensing.LicensingAdministrationService;
using Lic = Galbemex.Licensing.LicensingLicenseService;

namespace Backend.Tests;

public class LicensingTests
{
    /// <summary>
    /// Builds connection settings for a server root by appending "/licensing/", so callers pass
    /// only the scheme, host and port.
    /// </summary>
    private static object Settings(string baseAddress)
    {
        var builder = new ConnectionSettingsBuilder();
        builder.SetSetting("BaseAddress", baseAddress + "/licensing/");
        return builder.BuildSettings()!;
    }

    private static AdministrationServiceClient AdminClient(string password = "licensing-secret") =>
        new() { UserName = "avwin", Password = password };

    /// <summary>
    /// Polls every 10 ms for at most 1000 rounds, about ten seconds, and returns without asserting;
    /// a timeout shows up only as a later failed assertion, while a failed call throws from
    /// completed() itself.
    /// </summary>
    private static void Wait(Func<bool> completed)
    {
        for (int i = 0; i < 1000 && !completed(); i++) Thread.Sleep(10);
    }

    [Fact]
    public void ExampleScript_ImportsLooksUpAndCreates()
    {
        var root = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "host", "examples", "licensing.avs"))) root = Path.GetDirectoryName(root)!;
        var script = File.ReadAllText(Path.Combine(root, "host", "examples", "licensing.avs")).Replace("https://127.0.0.1:8443", StandIns.Https);

        var (exitCode, output) = StandIns.RunHost(script);

        Assert.True(exitCode == 0, output);
        // Splits the host output into lines, trimming each, and compares only the first three
        // printed results.
        Assert.Equal(new[] { "True", "C-100", "P-20" }, output.Split('\n', StringSplitOptions.TrimEntries)[..3]);
    }

    [Fact]
    public void Settings_BuilderOverridesTheDefaults()
    {
        var builder = new ConnectionSettingsBuilder();
        // The key is given in lower case, so setting names are matched regardless of case.
        builder.SetSetting("sendtimeout", "00:00:05");

        var settings = (ConnectionSettings)builder.BuildSettings()!;

        Assert.Equal(TimeSpan.FromSeconds(5), settings.SendTimeout);
        // BaseAddress was never set, so this is the builder's default.
        Assert.Equal("https://127.0.0.1:8443/licensing/", settings.BaseAddress.ToString());
    }

    [Fact]
    public void Lookups_FindByErpIds_AndHonourTheSearchLimit()
    {
        var client = AdminClient();
        var settings = Settings(StandIns.Https);

        client.GetCustomers(settings, "DIST-1", "C-100");
        Wait(() => client.IsGetCustomersCompleted);
        Assert.Equal("C-100", Assert.IsType<ResultData>(Assert.Single(client.GetCustomerResult)).GetValue("erpCustomerId"));
        // A null ERP id drops that filter, so every customer of the distributor is returned, two
        // in the seed data.
        client.GetCustomers(settings, "DIST-1", null!);
        Wait(() => client.IsGetCustomersCompleted);
        Assert.Equal(2, client.GetCustomerResult.Count);
        client.GetCustomers(settings, "DIST-1", "C-999");
        Wait(() => client.IsGetCustomersCompleted);
        Assert.Empty(client.GetCustomerResult);

        // Uses the plain HTTP address, showing that product lookups work without TLS too.
        client.GetProduct(Settings(StandIns.Http), "DIST-1", "P-20");
        Wait(() => client.IsGetProductCompleted);
        Assert.Equal("P-20", client.GetProductResult.GetValue("erpProductId"));
        client.GetProduct(settings, "DIST-1", "P-90");
        Wait(() => client.IsGetProductCompleted);
        // An unknown product yields a null result rather than an exception.
        Assert.Null(client.GetProductResult);

        Assert.True(client.GetPrimaryContactOfCustomer(settings, "1001"));
        Wait(() => client.IsGetPrimaryContactOfCustomerCompleted);
        Assert.NotNull(client.GetPrimaryContactOfCustomerResult);
        // This id makes the call return false immediately, so no completion wait follows it.
        Assert.False(client.GetPrimaryContactOfCustomer(settings, "C-100"));
        Assert.True(client.GetPrimaryContactOfCustomer(settings, "1002"));
        Wait(() => client.IsGetPrimaryContactOfCustomerCompleted);
        Assert.Null(client.GetPrimaryContactOfCustomerResult);
    }

    [Fact]
    public void Lookups_FailWithWrongCredentials_AndUnknownDistributor()
    {
        var client = AdminClient("wrong");
        client.GetLicense(Settings(StandIns.Https), new Admin.getLicensesRequest { distributorName = "DIST-1" });
        // A wrong password fails at the message security layer, and the exception is rethrown when
        // the completion flag is read.
        Assert.Throws<MessageSecurityException>(() => Wait(() => client.IsGetLicenseCompleted));

        client = AdminClient();
        client.GetCustomers(Settings(StandIns.Https), "NO-SUCH", "C-100");
        // An unknown distributor comes back as a service fault wrapped in LicensingException.
        var error = Assert.Throws<LicensingException>(() => Wait(() => client.IsGetCustomersCompleted));
        Assert.IsType<FaultException>(error.InnerException);
        // After the fault the result list is empty, not null.
        Assert.Empty(client.GetCustomerResult);
    }

    [Fact]
    public void Import_UpsertsUsersAndLicences_AndRefusesIncompleteInput()
    {
        var client = AdminClient();
        var settings = Settings(StandIns.Https);

        // Two users with one role produce two import results.
        client.ImportOrUpdateUsers(settings, new ArrayList { new Admin.importOrUpdateUser(), new Admin.importOrUpdateUser() }, new ArrayList { "ADMIN" });
        Wait(() => client.IsImportOrUpdateUsersCompleted);
        Assert.Equal(2, client.GetImportOrUpdateUsersResult.Count);
        // An empty role list makes the import fail once its completion is checked.
        client.ImportOrUpdateUsers(settings, new ArrayList { new Admin.importOrUpdateUser() }, new ArrayList());
        Assert.Throws<LicensingException>(() => Wait(() => client.IsImportOrUpdateUsersCompleted));

        var licence = new Admin.license();
        // The same licence object is passed in, and the call fills its licenseProducts array from
        // the list, so its length can be checked after.
        client.ImportOrUpdateLicenses(settings, "DIST-2", "TEST", licence, new ArrayList { new Admin.licenseProduct(), new Admin.licenseProduct() });
        Wait(() => client.IsImportOrUpdateLicensesCompleted);
        Assert.True(client.ImportOrUpdateLicensesResult);
        Assert.Equal(2, licence.licenseProducts.Length);
        // Re-importing under the same distributor and type with one product updates the licence,
        // so the lookup below still finds a single licence.
        client.ImportOrUpdateLicenses(settings, "DIST-2", "TEST", licence, new ArrayList { new Admin.licenseProduct() });
        Wait(() => client.IsImportOrUpdateLicensesCompleted);
        client.GetLicense(settings, new Admin.getLicensesRequest { distributorName = "DIST-2" });
        Wait(() => client.IsGetLicenseCompleted);
        Assert.Single(client.GetLicenseResult);

        // An empty licence type is rejected, and the result flag stays false after the failure.
        client.ImportOrUpdateLicenses(settings, "DIST-2", "", licence, new ArrayList());
        Assert.Throws<LicensingException>(() => Wait(() => client.IsImportOrUpdateLicensesCompleted));
        Assert.False(client.ImportOrUpdateLicensesResult);
        // The product list must hold administration-service products; a license-service product
        // fails the cast at once, before any request starts.
        Assert.Throws<InvalidCastException>(() => client.ImportOrUpdateLicenses(settings, "DIST-2", "TEST", licence, new ArrayList { new Lic.licenseProduct() }));
    }

    [Fact]
    public void CreateLicense_StoresItsProducts_AndWithoutProductsIsThePersistFault()
    {
        var client = new LicenseServiceClient { UserName = "avwin", Password = "licensing-secret" };
        var settings = Settings(StandIns.Https);
        var request = new Lic.createLicenseRequest1(new Lic.createLicenseRequest());

        client.CreateLicense(settings, request, new ArrayList { new Lic.licenseProduct(), new Lic.licenseProduct() });
        Wait(() => client.IsTaskCompleted);
        // The created licence carries one detail entry per product passed in, two here.
        Assert.Equal(2, client.TaskResult.GetDetailCount("licenseProducts"));

        client.CreateLicense(settings, request, new ArrayList());
        var error = Assert.Throws<LicensingException>(() => Wait(() => client.IsTaskCompleted));
        // With no products the service answers with a typed fault whose detail is a faultBean.
        Assert.IsType<FaultException<Lic.faultBean>>(error.InnerException);

        client.UserName = "";
        // An empty user name is rejected synchronously, before any request is sent.
        Assert.Throws<InvalidOperationException>(() => client.CreateLicense(settings, request, new ArrayList()));
    }

    [Fact]
    public void ExecuteAsync_ByName_ReportsResultsAndErrorNumbers()
    {
        var settings = Settings(StandIns.Https);
        var search = new Admin.customersSearchRequest { distributorName = "DIST-2" };
        var results = new ArrayList();

        // The operation is chosen by name; its result objects are added to the results list, and
        // the task's ErrorData reports 0 on success.
        var task = AdminClient().ExecuteAsync("getCustomersAsync", settings, new ArrayList { new Admin.getCustomersRequest(search) }, results);
        Assert.Equal(0, ((ErrorData)task.Result!).ErrorNumber);
        // The first result wraps the response; its "return" object has one customer for DIST-2 in
        // the seed data.
        Assert.Equal(1, ((ResultData)results[0]!).GetObject("return").GetDetailCount("customers"));

        task = AdminClient().ExecuteAsync("activateLicenseAsync", settings, new ArrayList { new Admin.activateLicenseRequest() }, results);
        // A faulting call is reported through the error number, here 3, rather than thrown.
        Assert.Equal(3, ((ErrorData)task.Result!).ErrorNumber);
        task = new LicenseServiceClient { UserName = "avwin", Password = "licensing-secret" }
            .ExecuteAsync("getLicenseModulesByCompanyAsync", settings, new ArrayList { new Lic.getLicenseModulesByCompanyRequest() }, results);
        Assert.Equal(3, ((ErrorData)task.Result!).ErrorNumber);
        task = AdminClient("wrong").ExecuteAsync("pingAsync", settings, new ArrayList(), results);
        // A credential failure is reported as error number 1.
        Assert.Equal(1, ((ErrorData)task.Result!).ErrorNumber);
    }

    [Fact]
    public void UsageReport_IsRefused()
    {
        var builder = new CompanyListBuilder();
        builder.addCompany(new UsageCompanyData());

        // The report is refused, so Success is false.
        Assert.False(builder.InsertOrUpdateCompanies(new ClientLibrary()).Success);
    }

    [Fact]
    public void CoreLogSetup_MakesSilentLoggers()
    {
        // Constructing the setup object is enough to configure LogManager; the instance itself is
        // discarded.
        _ = new GalbemexCoreLogSetup();

        var logger = LogManager.GetLogger("licensing");
        // The severity threshold is int.MaxValue, above every defined level, so even Fatal is
        // disabled.
        Assert.Equal((Level)int.MaxValue, Assert.IsType<DefaultLoggerImpl>(logger).SeverityLevel);
        Assert.False(logger.IsEnabled(Level.Fatal));
    }
}
