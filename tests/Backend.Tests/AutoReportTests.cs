/*
 * Builds AutoReport VAT and EU sales list messages with ReportCreator and sends them through
 * AutoReportClient to local HTTPS endpoints. The XML tests parse the output and check element
 * order and which optional elements appear. The client tests check that the server's status codes
 * come back as AutoReportException with text of the form "Status - Reason". They also show that
 * empty arguments are refused with ArgumentException before any request is made. The example test
 * runs a host script that sends a report and then fails while registering.
 */
using System.Xml.Linq;
using Galbemex.AutoReport;
using Galbemex.AutoReport.Register;
using Galbemex.AutoReport.Reports;

namespace Backend.Tests;

public class AutoReportTests
{
    /// <summary>
    /// Namespace that every element of both messages is in.
    /// </summary>
    private static readonly XNamespace Tns = "http://autoreport.galbemex.com/messages/2.0/vat";

    /// <summary>
    /// Only the ACS address can be overridden; RequestTimeout is a TimeSpan string of 10 seconds.
    /// </summary>
    private static RequestSetting Settings(string? acs = null) => new()
    {
        BaseAddress = StandIns.Https + "/autoreport/ap",
        AcsBaseAddress = acs ?? StandIns.Https + "/autoreport/acs",
        RequestTimeout = "00:00:10",
    };

    /// <summary>
    /// Smallest VAT report the tests send: a country code and one code with its amount.
    /// </summary>
    private static string Vat()
    {
        var request = new VatUploadRequest();
        request.Header.CountryCode = "NL";
        request.AddVatCode("1a", "1000");
        return new ReportCreator().Create(request);
    }

    [Fact]
    public void Example_SendsTheVatReport_ThenRegisteringIsRefusedByTheLicenceCheck()
    {
        var dir = new DirectoryInfo(AppContext.BaseDirectory);
        while (!File.Exists(Path.Combine(dir.FullName, "host/examples/autoreport.avs"))) dir = dir.Parent!;
        var script = File.ReadAllText(Path.Combine(dir.FullName, "host/examples/autoreport.avs")).Replace("https://127.0.0.1:8443", "{https}");

        var (exitCode, output) = StandIns.RunHost(script);

        // Exit code 1 because the script stops at the refused registration after the send
        // succeeded.
        Assert.Equal(1, exitCode);
        Assert.Contains("<tns:code>5b</tns:code>", output);
        // The send prints True, and the registration failure is then reported with the script line
        // that raised it.
        Assert.Contains("True" + Environment.NewLine + "line 31: Galbemex.AutoReport.AutoReportException: Unauthorized - Unauthorized", output);
    }

    [Fact]
    public void Register_EveryLicenceKeyIsRefused_AndMissingArgumentsFailBeforeAnyCall()
    {
        var client = new AutoReportClient();
        var companies = new AutoReportCompanies();
        companies.AddCompany(new Company { ExternalId = "C1", Name = "Test BV", OrganizationNumber = "12345678" });

        // Each register call, with any key, gets the server's 401 as the same message.
        Assert.Equal("Unauthorized - Unauthorized", Assert.Throws<AutoReportException>(() => client.RegisterApplication(Settings(), "KEY", "CODE", "1.0")).Message);
        Assert.Equal("Unauthorized - Unauthorized", Assert.Throws<AutoReportException>(() => client.RegisterCompany(Settings(), "KEY", "CODE", companies.Companies[0])).Message);
        Assert.Equal("Unauthorized - Unauthorized", Assert.Throws<AutoReportException>(() => client.RegisterCompanies(Settings(), "KEY", "CODE", companies, "1.0")).Message);
        // Empty or null arguments are checked before any request, each with its own message.
        Assert.Equal("key is mandatory", Assert.Throws<ArgumentException>(() => client.RegisterApplication(Settings(), "", "CODE", "1.0")).Message);
        Assert.Equal("version is mandatory", Assert.Throws<ArgumentException>(() => client.RegisterCompanies(Settings(), "KEY", "CODE", companies, null!)).Message);
        Assert.Throws<ArgumentNullException>(() => client.RegisterCompany(Settings(), "KEY", "CODE", null!));
    }

    [Fact]
    public void CreateVat_WritesIdsHeaderAndCodesInOrder_AdvisorElementsOnlyWhenSet()
    {
        var request = new VatUploadRequest();
        request.Header.CompanyName = "Test BV";
        request.Header.Period.Start = "2026-01-01";
        request.AddVatCode("1a", "1000");
        request.AddVatCode("5b", "210");

        var root = XElement.Parse(new ReportCreator().Create(request));
        Assert.Equal(Tns + "vatUploadRequest", root.Name);
        // The first element and referenceId both carry the correlation id.
        Assert.Equal(request.CorrelationId, (string)root.Elements().First());
        Assert.Equal(request.CorrelationId, (string)root.Element(Tns + "referenceId")!);
        // The leaf values of vatCodes follow the order of AddVatCode: code, then amount.
        Assert.Equal(new[] { "1a", "1000", "5b", "210" }, root.Element(Tns + "vatCodes")!.Descendants().Where(e => !e.HasElements).Select(e => e.Value));
        var header = root.Element(Tns + "header")!;
        Assert.Equal("Test BV|2026-01-01", header.Element(Tns + "companyName")!.Value + "|" + header.Element(Tns + "period")!.Element(Tns + "start")!.Value);
        // The tax consultant element is left out while its header value is unset.
        Assert.Null(header.Element(Tns + "advisorTaxconsultantNumber"));

        request.Header.AdvisorTaxConsultantNumber = "T1";
        header = XElement.Parse(new ReportCreator().Create(request)).Element(Tns + "header")!;
        // Once set, it appears after the first eight header elements, between contactPhone and
        // bankAccount, so header order is fixed.
        Assert.Equal(new[] { "contactPhone", "advisorTaxconsultantNumber", "bankAccount", "referenceNumber" },
            header.Elements().Skip(8).Select(e => e.Name.LocalName));
    }

    [Fact]
    public void CreateEuSalesList_WritesSuppliesBeforeSalesType_AndAPeriodOnlyForCorrections()
    {
        var request = new EuSalesListUploadRequest();
        request.AddRecord("DE", "DE123", "L", "false");
        request.AddCorrectionRecord("BE", "BE456", "T", "true", "2025-10-01", "2025-12-31");

        var root = XElement.Parse(new ReportCreator().CreateEuSalesList(request));
        Assert.Equal(Tns + "euSalesListUploadRequest", root.Name);
        // Unlike the VAT report, the EU list has a reference id separate from its correlation id.
        Assert.NotEqual(request.CorrelationId, request.ReferenceId);
        var records = root.Element(Tns + "records")!.Elements().ToList();
        // suppliesServicesToClient is written before salesType, not in AddRecord's argument order.
        Assert.Equal("countryCode=DE vatNumber=DE123 suppliesServicesToClient=false salesType=L",
            string.Join(" ", records[0].Elements().Select(e => e.Name.LocalName + "=" + e.Value)));
        // Only the correction record carries a period, holding its start and end dates.
        Assert.Equal("2025-10-01|2025-12-31", string.Join("|", records[1].Element(Tns + "period")!.Elements().Select(e => e.Value)));
    }

    [Fact]
    public void SendMessage_AcceptsBothReportsForAnActivatedCompany()
    {
        var client = new AutoReportClient();
        var eu = new EuSalesListUploadRequest();
        eu.AddRecord("DE", "DE123", "L", "false");

        // Organization number 87654321 is accepted for both report kinds.
        Assert.True(client.SendMessage(Settings(), Vat(), "AVWIN", "87654321"));
        Assert.True(client.SendMessage(Settings(), new ReportCreator().CreateEuSalesList(eu), "AVWIN", "87654321"));
    }

    [Fact]
    public void SendMessage_RefusesAnotherBodyAnInactiveCompanyAndAMissingServer()
    {
        var client = new AutoReportClient();
        // Moving countryCode to the end of the header gives the same content in a different order.
        var reordered = XElement.Parse(Vat());
        var header = reordered.Element(Tns + "header")!;
        header.Element(Tns + "countryCode")!.Remove();
        header.Add(new XElement(Tns + "countryCode", "NL"));

        // The server refuses the reordered body, so element order matters as much as content.
        Assert.Equal("BadRequest - Bad Request", Assert.Throws<AutoReportException>(() => client.SendMessage(Settings(), reordered.ToString(), "AVWIN", "87654321")).Message);
        Assert.Equal("BadRequest - Bad Request", Assert.Throws<AutoReportException>(() => client.SendMessage(Settings(), "not xml", "AVWIN", "87654321")).Message);
        // An organization number the server does not know gives NotFound.
        Assert.Equal("NotFound - Not Found", Assert.Throws<AutoReportException>(() => client.SendMessage(Settings(), Vat(), "AVWIN", "11223344")).Message);
        // Nothing listens on port 1, and the connection failure is also wrapped in
        // AutoReportException.
        Assert.Contains("refused", Assert.Throws<AutoReportException>(() => client.SendMessage(Settings("http://127.0.0.1:1"), Vat(), "AVWIN", "87654321")).Message);
        // An empty organization number is refused before any request.
        Assert.Equal("organizationNumber is mandatory", Assert.Throws<ArgumentException>(() => client.SendMessage(Settings(), Vat(), "AVWIN", "")).Message);
    }
}
