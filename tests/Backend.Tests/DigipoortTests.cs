using System.Xml.Linq;
using Galbemex.Digipoort.AVWin;
using Galbemex.Digipoort.Reports;

namespace Backend.Tests;

public class DigipoortTests
{
    private static readonly string Root = FindRoot();
    private static readonly string Years = Path.Combine(Root, "host/examples/digipoort-years.json");
    private static readonly XNamespace Xbrli = "http://www.xbrl.org/2003/instance";

    private static string FindRoot()
    {
        var dir = AppContext.BaseDirectory;
        while (!Directory.Exists(Path.Combine(dir, "host/examples"))) dir = Path.GetDirectoryName(dir)!;
        return dir;
    }

    private static string Example(string name) =>
        File.ReadAllText(Path.Combine(Root, "host/examples", name)).Replace("host/examples/", Root + "/host/examples/");

    private static VatReport Vat(int year, bool correction = false)
    {
        var report = new VatReport(year, correction, Years);
        report.Context.Identifier = "123456789B01";
        report.Context.StartDate = new DateTime(year, 1, 1);
        report.Context.EndDate = new DateTime(year, 3, 31);
        report.Unit.Currency = "EUR";
        report.TaxData.SoftwarePackageName = report.TaxData.SoftwareSupplierCode = "AVWin";
        report.TaxData.SoftwarePackageVersion = report.TaxData.VersionApplication = "1.0";
        report.SetTaxDataProperty("ValueAddedTaxSuppliesServicesGeneralTariff", 210m);
        report.SetTaxDataProperty("ValueAddedTaxSuppliesServicesReducedTariff", 9m);
        report.SetTaxDataProperty("ValueAddedTaxOnInput", 50m);
        return report;
    }

    private static XElement Generate(VatReport report)
    {
        var xbrl = report.GenerateXbrl();
        Assert.True(xbrl != null, report.ErrorData.Message);
        return XElement.Parse(xbrl);
    }

    private static string? Fact(XElement root, string name) => root.Descendants().FirstOrDefault(e => e.Name.LocalName == name)?.Value;

    [Fact]
    public void VatReport_ExampleScript_WritesTheReturnWithComputedTotals()
    {
        var (exitCode, output) = StandIns.RunHost(Example("vatreport.avs"));
        Assert.True(exitCode == 0, output);
        Assert.Contains("bd-rpt-ob-aangifte-2024.xsd", output);
        Assert.Contains("decimals=\"INF\">210</bd-alg:ValueAddedTaxOwed>", output);
        Assert.Contains("decimals=\"INF\">160</bd-alg:ValueAddedTaxOwedToBePaidBack>", output);
        Assert.Contains("ErrorNumber = NoError", output);
    }

    [Fact]
    public void VatReport_FixedYears_WriteTheirShapes()
    {
        // 2013: a TaxData wrapper with the declarant tuple and the old software facts.
        var report = Vat(2013);
        report.CreateDeclarant().NameContactSupplier = "Jansen";
        var root = Generate(report);
        Assert.Equal("219", Fact(root, "ValueAddedTaxOwed"));
        Assert.Equal("169", Fact(root, "ValueAddedTaxOwedToBePaidBack"));
        Assert.Equal("Jansen", root.Descendants().Single(e => e.Name.LocalName == "Declarant").Elements().Single().Value);

        // 2019: the prefixes are declared on the root, so no fact declares its own namespace.
        report = Vat(2019, correction: true);
        var advisor = report.CreateAdvisor();
        advisor.TaxConsultantNumber = "12345";
        advisor.ProfessionalAssociationForTaxServiceProvidersName = "Vereniging X";
        var text = report.GenerateXbrl();
        Assert.DoesNotContain("xmlns", text![text.IndexOf("<xbrli:context", StringComparison.Ordinal)..]);
        root = XElement.Parse(text);
        Assert.Contains("bd-rpt-ob-suppletie-2019.xsd", text);
        Assert.Null(Fact(root, "ValueAddedTaxOwedToBePaidBack"));
        Assert.Equal("INT", Fact(root, "ContactType"));
        Assert.Equal("Vereniging X", root.Descendants().Single(e => e.Name.LocalName == "ProfessionalAssociationForTaxServiceProvidersSpecification").Value);

        // 2026: the association name refers to the advisor context CNT2, which carries the serial number.
        report = Vat(2026);
        report.CreateAdvisor().ProfessionalAssociationForTaxServiceProvidersName = "Vereniging X";
        root = Generate(report);
        var cnt2 = root.Elements(Xbrli + "context").Single(c => (string?)c.Attribute("id") == "CNT2");
        Assert.Equal("123456789B01", cnt2.Descendants(Xbrli + "identifier").Single().Value);
        Assert.Equal("1", cnt2.Descendants().Single(e => e.Name.LocalName == "ProfessionalAssociationSerialNumberDomain").Value);
        Assert.Equal("CNT2", (string?)root.Elements().Single(e => e.Name.LocalName == "ProfessionalAssociationForTaxServiceProvidersName").Attribute("contextRef"));

        // Without association name the advisor context stays out.
        report = Vat(2026);
        report.CreateDeclarant();
        Assert.Single(Generate(report).Elements(Xbrli + "context"));
    }

    [Fact]
    public void VatReport_InvalidValues_GiveNullAndEveryMessage()
    {
        var report = Vat(2024);
        report.Context.StartDate = new DateTime(2024, 6, 1);
        report.Unit.Currency = null!;
        report.TaxData.SoftwarePackageName = null!;
        report.SetTaxDataProperty("ValueAddedTaxOwed", 200m);
        report.TaxData.EstimateOnThisReturn = 5m;
        Assert.Null(report.GenerateXbrl());
        Assert.Equal(ErrorNumber.Unknown, report.ErrorData.ErrorNumber);
        foreach (var part in new[] { "start date cannot be greater", "Unit only one", "SoftwarePackageName was not found",
            "EstimateOnThisReturn is not allowed", "'Declarant, Advisor'", "ValueAddedTaxOwed is not valid" })
            Assert.Contains(part, report.ErrorData.Message);

        report = Vat(2024);
        report.CreateDeclarant();
        report.Context.Identifier = " ";
        report.Context.EndDate = new DateTime(2100, 1, 1);
        Assert.Null(report.GenerateXbrl());
        Assert.Contains("ID for context is missing", report.ErrorData.Message);
        Assert.Contains("Invalid Reporting period", report.ErrorData.Message);

        Assert.Throws<InvalidOperationException>(() => report.SetTaxDataProperty("NoSuchAmount", 1m));
        Assert.Throws<NotImplementedException>(() => new VatReport(2011, Years));
    }

    [Fact]
    public void VatReport_EachReportGetsItsOwnMessageReference()
    {
        var references = Enumerable.Range(0, 5).Select(_ => Vat(2024).TaxData.MessageReferenceSupplierVat).ToList();
        Assert.Equal(5, references.Distinct().Count());
    }

    [Fact]
    public void EUReport_ExampleScript_WritesAPartnerContextPerCustomer()
    {
        var (exitCode, output) = StandIns.RunHost(Example("icpreport.avs"));
        Assert.True(exitCode == 0, output);
        var root = XElement.Parse(output[..(output.IndexOf("</xbrli:xbrl>", StringComparison.Ordinal) + 13)]);
        var partner = root.Elements(Xbrli + "context").Single(c => c.Descendants().Any(e => e.Value == "FR" && e.Name.LocalName == "CountryCodeEUDomain"));
        Assert.Equal("bd-dim-dim:VATNumberDimension", (string?)partner.Descendants().First(e => e.Name.LocalName == "typedMember").Attribute("dimension"));
        var supplies = root.Elements().Single(e => e.Name.LocalName == "SuppliesAmount");
        Assert.Equal(partner.Attribute("id")!.Value, supplies.Attribute("contextRef")!.Value);
        Assert.Equal("12500", supplies.Value);
    }

    [Fact]
    public void EUReport_TupleYears_AndInvalidLines()
    {
        var report = new EUReport(2025, Years);
        report.Context.Identifier = "123456789B01";
        report.Context.StartDate = new DateTime(2025, 1, 1);
        report.Context.EndDate = new DateTime(2025, 3, 31);
        report.Unit.Currency = "EUR";
        report.TaxData.SoftwarePackageName = "AVWin";
        report.TaxData.SoftwarePackageVersion = "1.0";
        report.TaxData.DateTimeCreation = new DateTime(2025, 4, 2, 15, 30, 0);
        var line = report.AddElement(report.Context);
        line.CountryCode = "BE";
        line.VatIdentificationNumberNational = "0123456789";
        line.Amount = -300m;
        line.IntraCommunityType = report.GetCommunityType("SUPPLIESCORRECTION");
        var xbrl = report.GenerateXbrl();
        Assert.True(xbrl != null, report.ErrorData.Message);
        var root = XElement.Parse(xbrl);
        Assert.Equal("http://www.xbrl.org/2003/linkbase", root.GetNamespaceOfPrefix("link")?.NamespaceName);
        Assert.Equal("202504021530", Fact(root, "DateTimeCreation"));
        var tuple = root.Elements().Single(e => e.Name.LocalName == "IntraCommunitySuppliesCorrection");
        Assert.Equal(new[] { "CorrectionsSuppliesAmount", "CountryCodeISO-EC", "VATIdentificationNumberNational" }, tuple.Elements().Select(e => e.Name.LocalName));

        line.Amount = 0m;
        line.CountryCode = null!;
        report.TaxData.StreetNameNL = "Dorpsstraat";
        Assert.Null(report.GenerateXbrl());
        Assert.Equal(ErrorNumber.Unknown, report.ErrorData.ErrorNumber);
        Assert.Contains("CountryCode was not found", report.ErrorData.Message);
        Assert.Contains("Correct value range is from -9999999999 to 9999999999", report.ErrorData.Message);
        Assert.Contains("StreetNameNL is not allowed", report.ErrorData.Message);
        Assert.Throws<NotSupportedException>(() => new EUReport(2012, Years));
    }

    [Fact]
    public void VatReportingConfiguration_GivesTheLatestYear()
    {
        var latest = new VatReportingConfiguration().GetLatestYearConfiguration(Years);
        Assert.Equal(2025, latest.Year);
        Assert.EndsWith("bd-rpt-ob-aangifte-2025.xsd", latest.ObAangifte);
    }
}
