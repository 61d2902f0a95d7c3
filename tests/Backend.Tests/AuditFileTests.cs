/*
 * Reads two sample audit files in different formats, writes one back out and reads it again, and
 * checks the failures on bad input. Each failure must be an AuditFileException whose message
 * contains the expected text with every placeholder filled in. Parse reads XML from a string; the
 * other tests go through the file-name methods of AuditFileParser and AuditFileWriter.
 */
using System.Text;
using System.Text.Json;
using Galbemex.AuditFile;

namespace Backend.Tests;

public class AuditFileTests
{
    private static readonly string Xaf = Path.Combine(Repo.Root, "host/examples/auditfile-xaf.xml");
    private static readonly string Clair2 = Path.Combine(Repo.Root, "host/examples/auditfile-clair2.xml");

    /// <summary>
    /// Encodes the text as UTF-8 into a MemoryStream so inline XML can go through the stream
    /// overload.
    /// </summary>
    private static AuditFileContents Parse(string xml) => new AuditFileParser().ParseAuditFile(new MemoryStream(Encoding.UTF8.GetBytes(xml)));

    [Fact]
    public void ParsesAnXafFile()
    {
        var contents = new AuditFileParser().ParseAuditFileName(Xaf);
        Assert.Equal("Voorbeeld BV", contents.GeneralSettings.CompanyName);
        Assert.Equal(new DateTime(2026, 12, 31), contents.GeneralSettings.EndDate);
        Assert.Equal(AccountType.Income, contents.LedgerAccounts[1].LedgerAccountType);
        Assert.Equal("87654321", contents.CustomersSuppliers[0].CommerceNumber);
        Assert.Equal("KP1", contents.CostCenters[0].Id);
        Assert.Single(contents.VatCodes);
        Assert.Single(contents.Periods);
        // The first line of the opening-balance sub-ledger, 121.00, is read as an invoice
        // mutation.
        var line = contents.OpeningBalanceJournal.OpeningBalanceSubLedgers[0].OpeningBalanceSubledgerLines[0];
        Assert.Equal(121.00m, line.Amount);
        Assert.Equal(MutationType.Invoice, line.MutationType);
        var trLine = contents.Journals[0].Transactions[0].Lines[1];
        Assert.Equal(AmountType.Credit, trLine.TransactionAmountType);
        Assert.Equal(42.00m, trLine.VatSpecification.Amount);
        // The check-number block counts 2 transaction lines.
        Assert.Equal(2, contents.TransactionsCheckNumbers.LinesCount);
    }

    [Fact]
    public void ParsesAClair2File()
    {
        var contents = new AuditFileParser().ParseAuditFileName(Clair2);
        // This file parses with Version 2, and its street address is split out into StreetName.
        Assert.Equal(2, contents.Version);
        Assert.Equal("Hoofdstraat 1", contents.GeneralSettings.StreetAddress.StreetName);
        Assert.Equal(AccountType.Balance, contents.LedgerAccounts[0].LedgerAccountType);
        Assert.Equal(CustomerSupplierType.Customer, contents.CustomersSuppliers[0].RelationType);
        var lines = contents.Journals[0].Transactions[0].Lines;
        Assert.Equal((242.00m, AmountType.Credit), (lines[1].Amount, lines[1].TransactionAmountType));
        Assert.Equal("Verkoop", contents.CostCenters.Single().Id);
    }

    [Fact]
    public void WritesXaf32ThatReadsBackTheSame()
    {
        var parser = new AuditFileParser();
        var contents = parser.ParseAuditFileName(Xaf);
        // GetTempFileName creates an empty file that WriteAuditFileName then writes to; it is
        // deleted before the asserts so a failure leaves no file behind.
        var path = Path.GetTempFileName();
        new AuditFileWriter().WriteAuditFileName(contents, path);
        var back = parser.ParseAuditFileName(path);
        File.Delete(path);
        // Serializing both object graphs to JSON compares every public property at once, so any
        // value lost or changed by the write shows up as a difference.
        Assert.Equal(JsonSerializer.Serialize(contents), JsonSerializer.Serialize(back));
    }

    [Theory]
    [InlineData("<auditfile xmlns=\"http://www.auditfiles.nl/XAF/3.2\"><header>", "Invalid audit file (")]
    [InlineData("<auditfile xmlns=\"http://www.auditfiles.nl/XAF/4.0\"/>", "Unknown audit file version")]
    [InlineData("<auditfile/>", "Invalid document type")]
    [InlineData("<auditfile xmlns=\"http://www.auditfiles.nl/XAF/3.2\"><company/></auditfile>", "Missing header data")]
    [InlineData("<auditfile xmlns=\"http://www.auditfiles.nl/XAF/3.2\"><header><startDate>1-1-2026</startDate><endDate>2026-12-31</endDate></header></auditfile>", "could not be parsed into a date value")]
    public void ABadFileGivesAuditFileExceptionWithItsText(string xml, string text)
    {
        // Each case fails at a different stage: unclosed XML, an unknown namespace version, no
        // namespace, no header, and a date not in yyyy-MM-dd form.
        var exception = Assert.Throws<AuditFileException>(() => Parse(xml));
        Assert.Contains(text, exception.Message);
        // A literal "{0}" would mean the message template was not formatted.
        Assert.DoesNotContain("{0}", exception.Message);
    }

    [Fact]
    public void AMissingNumberGivesAuditFileException()
    {
        var xml = File.ReadAllText(Xaf).Replace("<periodNumber>1</periodNumber>", "");
        // Dropping periodNumber makes the error name that element, in quotes.
        Assert.Contains("'periodNumber'", Assert.Throws<AuditFileException>(() => Parse(xml)).Message);
    }

    [Fact]
    public void WriterRefusesJournalsWithoutCheckNumbersAndUnmappedValues()
    {
        var contents = new AuditFileParser().ParseAuditFileName(Xaf);
        contents.TransactionsCheckNumbers = null;
        // Journals without check numbers cannot be written.
        Assert.Throws<AuditFileException>(() => new AuditFileWriter().WriteAuditFile(contents, System.Xml.XmlWriter.Create(new StringWriter())));

        contents = new AuditFileParser().ParseAuditFileName(Xaf);
        // Casting 99 gives a JournalType value with no named member, which the writer cannot map
        // to XML.
        contents.Journals[0].DailyJournalType = (JournalType)99;
        var exception = Assert.Throws<AuditFileException>(() => new AuditFileWriter().WriteAuditFile(contents, System.Xml.XmlWriter.Create(new StringWriter())));
        Assert.Equal("Invalid journal type value : '99'", exception.Message);
    }
}
