using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Linq;
using Galbemex.Digipoort;
using Galbemex.Digipoort.AVWin;
using Galbemex.Digipoort.DeliveryService;
using Galbemex.Digipoort.StatusService;

namespace Backend.Tests;

public class DigipoortTests
{
    /// <summary>
    /// Resolved once, when the class is first used; every path below is built from it.
    /// </summary>
    private static readonly string Root = FindRoot();
    /// <summary>
    /// Year configuration file passed to each report constructor and to VatReportingConfiguration.
    /// </summary>
    private static readonly string Years = Path.Combine(Root, "host/examples/digipoort-years.json");
    /// <summary>
    /// XBRL instance namespace, needed to select context and identifier elements by their full
    /// name.
    /// </summary>
    private static readonly XNamespace Xbrli = "http://www.xbrl.org/2003/instance";

    /// <summary>
    /// Walks up from the test binary folder, one parent at a time, and returns the first ancestor
    /// that has a host/examples folder; that ancestor is taken as the repository root.
    /// </summary>
    private static string FindRoot()
    {
        var dir = AppContext.BaseDirectory;
        while (!Directory.Exists(Path.Combine(dir, "host/examples"))) dir = Path.GetDirectoryName(dir)!;
        return dir;
    }

    /// <summary>
    /// Reads an example script and turns its relative host/examples/ references into absolute paths
    /// under the root, so the script finds its files wherever the host runs.
    /// </summary>
    private static string Example(string name) =>
        File.ReadAllText(Path.Combine(Root, "host/examples", name)).Replace("host/examples/", Root + "/host/examples/");

    /// <summary>
    /// Builds a first-quarter report for the year with a fixed identifier, fixed software facts and
    /// three amounts: 210 at the general tariff, 9 at the reduced tariff and 50 input tax. The
    /// generator derives totals from these: owed 210 + 9 = 219, and to be paid back 219 - 50 = 169,
    /// as the 2013 case checks. No declarant or advisor is added, so callers add one before
    /// generation can succeed.
    /// </summary>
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

    /// <summary>
    /// When generation returns null, fails the test with the collected validation messages as its
    /// text; otherwise parses the XBRL.
    /// </summary>
    private static XElement Generate(VatReport report)
    {
        var xbrl = report.GenerateXbrl();
        Assert.True(xbrl != null, report.ErrorData.Message);
        return XElement.Parse(xbrl);
    }

    /// <summary>
    /// Matches on local name only, so the prefix and namespace of the fact do not matter; returns
    /// the text of the first match, or null when the fact is absent.
    /// </summary>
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
        // CreateDeclarant returns the new declarant, so the contact name is set on the object the
        // report writes out; the single child of Declarant holds it.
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
        // Only the text from the first context element onward is searched, which leaves the root
        // start tag, where the declarations belong, out of the check.
        Assert.DoesNotContain("xmlns", text![text.IndexOf("<xbrli:context", StringComparison.Ordinal)..]);
        root = XElement.Parse(text);
        Assert.Contains("bd-rpt-ob-suppletie-2019.xsd", text);
        // A correction report carries no to-be-paid-back fact, even though its amounts would give
        // 169.
        Assert.Null(Fact(root, "ValueAddedTaxOwedToBePaidBack"));
        Assert.Equal("INT", Fact(root, "ContactType"));
        Assert.Equal("Vereniging X", root.Descendants().Single(e => e.Name.LocalName == "ProfessionalAssociationForTaxServiceProvidersSpecification").Value);

        // 2026: the association name refers to the advisor context CNT2, which carries the serial number.
        report = Vat(2026);
        report.CreateAdvisor().ProfessionalAssociationForTaxServiceProvidersName = "Vereniging X";
        root = Generate(report);
        // Contexts are direct children of the root in the XBRL instance namespace; the advisor
        // context is found by its id.
        var cnt2 = root.Elements(Xbrli + "context").Single(c => (string?)c.Attribute("id") == "CNT2");
        Assert.Equal("123456789B01", cnt2.Descendants(Xbrli + "identifier").Single().Value);
        Assert.Equal("1", cnt2.Descendants().Single(e => e.Name.LocalName == "ProfessionalAssociationSerialNumberDomain").Value);
        Assert.Equal("CNT2", (string?)root.Elements().Single(e => e.Name.LocalName == "ProfessionalAssociationForTaxServiceProvidersName").Attribute("contextRef"));

        // Without association name the advisor context stays out.
        report = Vat(2026);
        report.CreateDeclarant();
        // Exactly one context element is expected: the main reporting context.
        Assert.Single(Generate(report).Elements(Xbrli + "context"));
    }

    [Fact]
    public void VatReport_InvalidValues_GiveNullAndEveryMessage()
    {
        // Several faults are set at once to show that validation does not stop at the first one.
        // The start date falls after the 31 March end date, currency and package name are null,
        // and EstimateOnThisReturn gets a value it refuses. No declarant or advisor exists, and
        // owed is forced to 200 while the amounts give 219.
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

        // A fresh report with a declarant isolates the context checks: a blank identifier counts
        // as missing, and an end date in 2100 makes the period invalid.
        report = Vat(2024);
        report.CreateDeclarant();
        report.Context.Identifier = " ";
        report.Context.EndDate = new DateTime(2100, 1, 1);
        Assert.Null(report.GenerateXbrl());
        Assert.Contains("ID for context is missing", report.ErrorData.Message);
        Assert.Contains("Invalid Reporting period", report.ErrorData.Message);

        // An unknown property name in SetTaxDataProperty throws rather than being collected as a
        // message, and a year without a configuration is refused in the constructor.
        Assert.Throws<InvalidOperationException>(() => report.SetTaxDataProperty("NoSuchAmount", 1m));
        Assert.Throws<NotImplementedException>(() => new VatReport(2011, Years));
    }

    [Fact]
    public void VatReport_EachReportGetsItsOwnMessageReference()
    {
        // Five reports built from identical inputs must each get a distinct reference, so the
        // reference does not come from those inputs alone.
        var references = Enumerable.Range(0, 5).Select(_ => Vat(2024).TaxData.MessageReferenceSupplierVat).ToList();
        Assert.Equal(5, references.Distinct().Count());
    }

    [Fact]
    public void EUReport_ExampleScript_WritesAPartnerContextPerCustomer()
    {
        var (exitCode, output) = StandIns.RunHost(Example("icpreport.avs"));
        Assert.True(exitCode == 0, output);
        // The host prints other lines after the XBRL; the slice keeps the text up to and including
        // the 13-character closing tag, so it parses as one document.
        var root = XElement.Parse(output[..(output.IndexOf("</xbrli:xbrl>", StringComparison.Ordinal) + 13)]);
        // The partner context is the single one whose dimension value is the country code FR; its
        // typed member must use the VAT number dimension.
        var partner = root.Elements(Xbrli + "context").Single(c => c.Descendants().Any(e => e.Value == "FR" && e.Name.LocalName == "CountryCodeEUDomain"));
        Assert.Equal("bd-dim-dim:VATNumberDimension", (string?)partner.Descendants().First(e => e.Name.LocalName == "typedMember").Attribute("dimension"));
        var supplies = root.Elements().Single(e => e.Name.LocalName == "SuppliesAmount");
        // The supplies fact must refer to that partner context, which links the amount to the
        // customer.
        Assert.Equal(partner.Attribute("id")!.Value, supplies.Attribute("contextRef")!.Value);
        Assert.Equal("12500", supplies.Value);
    }

    [Fact]
    public void EUReport_TupleYears_AndInvalidLines()
    {
        // A 2025 report built by hand with one correction line of -300 for country BE.
        // DateTimeCreation is fixed so its written form can be checked as year, month, day, hour
        // and minute without separators.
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
        // The root must declare the link prefix for the XBRL linkbase namespace.
        Assert.Equal("http://www.xbrl.org/2003/linkbase", root.GetNamespaceOfPrefix("link")?.NamespaceName);
        Assert.Equal("202504021530", Fact(root, "DateTimeCreation"));
        // A SUPPLIESCORRECTION line is written as a tuple whose children come in this fixed order,
        // amount first.
        var tuple = root.Elements().Single(e => e.Name.LocalName == "IntraCommunitySuppliesCorrection");
        Assert.Equal(new[] { "CorrectionsSuppliesAmount", "CountryCodeISO-EC", "VATIdentificationNumberNational" }, tuple.Elements().Select(e => e.Name.LocalName));

        // The same report is reused: the line now has a zero amount and no country code, and a
        // street name is set that this report does not accept. All three messages must appear; the
        // zero amount brings the range message.
        line.Amount = 0m;
        line.CountryCode = null!;
        report.TaxData.StreetNameNL = "Dorpsstraat";
        Assert.Null(report.GenerateXbrl());
        Assert.Equal(ErrorNumber.Unknown, report.ErrorData.ErrorNumber);
        Assert.Contains("CountryCode was not found", report.ErrorData.Message);
        Assert.Contains("Correct value range is from -9999999999 to 9999999999", report.ErrorData.Message);
        Assert.Contains("StreetNameNL is not allowed", report.ErrorData.Message);
        // Years before those supported throw NotSupportedException here, unlike the
        // NotImplementedException of VatReport.
        Assert.Throws<NotSupportedException>(() => new EUReport(2012, Years));
    }

    [Fact]
    public void VatReportingConfiguration_GivesTheLatestYear()
    {
        // The latest entry in the years file is 2025, and its return schema path ends with the
        // matching year.
        var latest = new VatReportingConfiguration().GetLatestYearConfiguration(Years);
        Assert.Equal(2025, latest.Year);
        Assert.EndsWith("bd-rpt-ob-aangifte-2025.xsd", latest.ObAangifte);
    }

    /// <summary>
    /// Loaded once from the stub certificate folder and used for every delivery and status call
    /// unless a test passes another certificate.
    /// </summary>
    private static readonly X509Certificate2 Client = new(Path.Combine(Root, "stubs/certs/digipoort-client.pfx"));

    /// <summary>
    /// Starts from the builder defaults and replaces only the base address list.
    /// </summary>
    private static ConnectionSettings Settings(string baseAddress)
    {
        var builder = new ConnectionSettingsBuilder();
        builder.SetSetting("BaseAddresses", baseAddress);
        return (ConnectionSettings)builder.BuildConnectionSettings();
    }

    private static ConnectionSettings StandIn => Settings(StandIns.Https + "/wus/2.0");

    /// <summary>
    /// A valid 2024 return, with the Vat amounts plus a declarant, so GenerateXbrl is expected to
    /// return text.
    /// </summary>
    private static string VatXbrl()
    {
        var report = Vat(2024);
        report.CreateDeclarant();
        return report.GenerateXbrl()!;
    }

    /// <summary>
    /// Returns every status for a delivery id, queried with the shared certificate unless another
    /// one is given.
    /// </summary>
    private static List<Status> Statuses(string id, X509Certificate2? certificate = null) =>
        new DigipoortStatusService().GetStatusesById(certificate ?? Client, StandIn, id).ToList();

    [Fact]
    public void Digipoort_ExampleScript_DeliversAVatReturnAndReadsItsStatuses()
    {
        var script = Example("digipoort.avs").Replace("https://127.0.0.1:8443", StandIns.Https).Replace("stubs/certs/", Root + "/stubs/certs/");
        var (exitCode, output) = StandIns.RunHost(script);
        Assert.True(exitCode == 0, output);
        Assert.Contains("MessageType = Omzetbelasting", output);
        Assert.Contains("IsStatusSpecified = True", output);
        // Collects the StatusCode values in printed order. Each matching line is trimmed, which
        // also drops a trailing carriage return, and then loses its 13-character prefix.
        var codes = output.Split('\n').Where(l => l.StartsWith("StatusCode = ", StringComparison.Ordinal)).Select(l => l.Trim()[13..]).ToList();
        // The sequence must match exactly, order and the repeated DeliverySucceeded included.
        Assert.Equal(new[] { "DeliverySucceeded", "DeliverySucceeded", "AuthenticationSucceeded", "ValidationSucceeded", "DeliveringToReceivingParty", "ReceivingPartyValidationSucceeded" }, codes);
    }

    [Fact]
    public void ConnectionSettingsBuilder_StartsFromTheDefaults_AndParsesEachSetting()
    {
        var builder = new ConnectionSettingsBuilder();
        // Setting names are looked up without regard to case, and values come back as text, with
        // timeouts as hh:mm:ss.
        Assert.Equal("https://wus.digipoort.logius.nl/wus/2.0", builder.GetSetting("baseaddresses"));
        Assert.Equal("00:01:00", builder.GetSetting("SendTimeout"));
        // A comma-separated address list becomes one Uri per entry, in order; settings left
        // untouched, such as CloseTimeout at ten seconds, keep their defaults.
        builder.SetSetting("BaseAddresses", "https://127.0.0.1:1/wus/2.0,https://127.0.0.1:2/wus/2.0");
        builder.SetSetting("OpenTimeout", "00:00:05");
        builder.SetSetting("UseDefaultWebProxy", "False");
        var settings = (ConnectionSettings)builder.BuildConnectionSettings();
        Assert.Equal(new[] { new Uri("https://127.0.0.1:1/wus/2.0"), new Uri("https://127.0.0.1:2/wus/2.0") }, settings.BaseAddresses);
        Assert.Equal(TimeSpan.FromSeconds(5), settings.OpenTimeout);
        Assert.Equal(TimeSpan.FromSeconds(10), settings.CloseTimeout);
        Assert.False(settings.UseDefaultWebProxy);
        Assert.Equal("http://geenausp.nl", settings.AuthorizationAddress);
        Assert.Null(settings.ProxyAddress);
        // An unknown name throws, and the builder stays usable afterwards.
        Assert.Throws<ArgumentException>(() => builder.SetSetting("NoSuchSetting", "1"));
        Assert.NotNull(builder.BuildConnectionSettings());
    }

    [Fact]
    public void Deliver_SignedAndGzippedReports_AreAccepted_AndAReportThatDoesNotAddUpIsRejected()
    {
        var service = new DigipoortDeliveryService();
        var icp = StandIns.RunHost(Example("icpreport.avs")).Output;
        // The ICP XBRL is cut from the host output after its closing tag, as in the script test.
        icp = icp[..(icp.IndexOf("</xbrli:xbrl>", StringComparison.Ordinal) + 13)];
        // One request is sent as plain XBRL, the other with the application/gzip content type;
        // both must pass every stage up to ReceivingPartyValidationSucceeded.
        foreach (var request in new[]
        {
            DeliveryRequestFactory.CreateRequest(MessageType.Icp, IdentityType.Fiscal, "123456789B01", icp),
            DeliveryRequestFactory.CreateRequest(MessageType.SalesTax, IdentityType.Fiscal, "123456789B01", VatXbrl(), "application/gzip"),
        })
        {
            var response = service.Deliver(Client, StandIn, request);
            Assert.Equal(StatusCode.DeliverySucceeded, response.Status.StatusCode);
            Assert.Equal("123456789B01", response.StakeholderIdentity.Number);
            Assert.Equal(StatusCode.ReceivingPartyValidationSucceeded, Statuses(response.Id).Last().StatusCode);
        }

        // Changing owed from 219 to 200 breaks 210 + 9 = 219. Delivery and authentication still
        // succeed, but validation fails and the details name the wrong amount.
        var wrong = VatXbrl().Replace("decimals=\"INF\">219</bd-alg:ValueAddedTaxOwed>", "decimals=\"INF\">200</bd-alg:ValueAddedTaxOwed>");
        var rejected = service.Deliver(Client, StandIn, DeliveryRequestFactory.CreateRequest(MessageType.SalesTax, IdentityType.Fiscal, "123456789B01", wrong));
        var statuses = Statuses(rejected.Id);
        Assert.Equal(new[] { StatusCode.DeliverySucceeded, StatusCode.AuthenticationSucceeded, StatusCode.ValidationFailed }, statuses.Select(s => s.StatusCode));
        Assert.Contains("ValueAddedTaxOwed 200", statuses.Last().Details);
        // Pairs each status with the next one to check that timestamps never go backwards.
        Assert.True(statuses.Zip(statuses.Skip(1)).All(p => p.First.Timestamp <= p.Second.Timestamp));

        // The identity must be the one the report is about.
        var other = service.Deliver(Client, StandIn, DeliveryRequestFactory.CreateRequest(MessageType.SalesTax, IdentityType.Fiscal, "999999999B01", VatXbrl()));
        Assert.Equal(StatusCode.ValidationFailed, Statuses(other.Id).Last().StatusCode);
    }

    [Fact]
    public void Deliver_RefusedRequests_GiveDigipoortException()
    {
        var service = new DigipoortDeliveryService();
        var request = DeliveryRequestFactory.CreateRequest(MessageType.SalesTax, IdentityType.Fiscal, "123456789B01", VatXbrl());
        // The service refuses an unknown message type with an ALS004 code, and ErrorData.Create
        // maps the exception to DigipoortError.
        request.MessageType = "Onbekend";
        var ex = Assert.Throws<DigipoortException>(() => service.Deliver(Client, StandIn, request));
        Assert.StartsWith("ALS004: ", ex.Message);
        Assert.Equal(ErrorNumber.DigipoortError, ErrorData.Create(ex).ErrorNumber);

        request.MessageType = "";
        ex = Assert.Throws<DigipoortException>(() => service.Deliver(Client, Settings("https://127.0.0.1:1/wus/2.0"), request));
        Assert.Equal("Element type is required", ex.Message);

        request.MessageType = "Omzetbelasting";
        // A blank stakeholder role is refused with ALS003.
        request.StakeholderRole = " ";
        Assert.StartsWith("ALS003: ", Assert.Throws<DigipoortException>(() => service.Deliver(Client, StandIn, request)).Message);
    }

    [Fact]
    public void GetStatusesById_UnknownKenmerkOrAnotherSigner_GiveTheServiceFault()
    {
        // A random id matches no delivery, which gives STS002.
        Assert.StartsWith("STS002: ", Assert.Throws<DigipoortException>(() => Statuses(Guid.NewGuid().ToString())).Message);

        var delivered = new DigipoortDeliveryService().Deliver(Client, StandIn,
            DeliveryRequestFactory.CreateRequest(MessageType.SalesTax, IdentityType.Fiscal, "123456789B01", VatXbrl()));
        // Builds a second client certificate issued by the same stub CA. The CA is loaded with its
        // key from PEM; the new certificate gets a fresh 2048-bit RSA key, a SHA-256 request with
        // a non-critical enhanced key usage extension, validity from the CA start until tomorrow
        // and a random 8-byte serial.
        var ca = X509Certificate2.CreateFromPemFile(Path.Combine(Root, "stubs/certs/ca.pem"), Path.Combine(Root, "stubs/certs/ca.key"));
        using var key = RSA.Create(2048);
        var certificateRequest = new CertificateRequest("CN=Another client", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        certificateRequest.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid("1.3.6.1.5.5.7.3.2") }, false));
        using var signed = certificateRequest.Create(ca, new DateTimeOffset(ca.NotBefore), DateTimeOffset.UtcNow.AddDays(1), RandomNumberGenerator.GetBytes(8));
        // Attaching the key and round-tripping through PKCS#12 yields one certificate object with
        // its private key. Asking for the delivered report's statuses with it gives STS003.
        var another = X509CertificateLoader.LoadPkcs12(signed.CopyWithPrivateKey(key).Export(X509ContentType.Pfx), null);
        Assert.StartsWith("STS003: ", Assert.Throws<DigipoortException>(() => Statuses(delivered.Id, another)).Message);
    }
}
