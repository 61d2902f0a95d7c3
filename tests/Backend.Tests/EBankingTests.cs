using System.Collections;
using DraneTia.EBanking.AVWin;
using DraneTia.EBanking.Core.BankOrders;
using DraneTia.EBanking.RestApi.v1.Contracts.BackOffice;
using DraneTia.EBanking.RestApi.v1.Contracts.BankOrders;
using DraneTia.EBanking.RestApi.v1.Contracts.BankStatements;
using DraneTia.EBanking.RestApi.v1.Contracts.Registrations;
using DraneTia.EBanking.ServiceClient;
using Stubs;
using Transaction = DraneTia.EBanking.RestApi.v1.Contracts.Transactions.Transaction;

namespace Backend.Tests;

public class EBankingTests
{
    /// <summary>
    /// Licence used for almost every call; ClientCert belongs to it, as the shared-installation
    /// test relies on.
    /// </summary>
    private const string License = "EB-1001";
    /// <summary>
    /// An account of that licence, in compact form without spaces.
    /// </summary>
    private const string Account = "NL13TEST0123456789";
    /// <summary>
    /// Certificate for ordinary calls; back-office calls need ContactCert and refuse this one with
    /// AccessDenied.
    /// </summary>
    private static readonly string ClientCert = Cert("ebanking-client");
    private static readonly string ContactCert = Cert("ebanking-backoffice");

    /// <summary>
    /// Reads the certificate text and trims it, so a trailing newline in the file is not part of
    /// the value sent.
    /// </summary>
    private static string Cert(string name) => File.ReadAllText(Path.Combine(StubServer.Root, "certs", name + ".p12.txt")).Trim();

    /// <summary>
    /// Builds new settings on each call, so a test can change its own copy, as the closed-address
    /// case does, without affecting any other call.
    /// </summary>
    private static ConnectionSettings Settings(string? timeout = null)
    {
        var builder = new ConnectionSettingsBuilder();
        builder.SetSetting("BaseAddress", StandIns.Https + "/ebanking");
        builder.SetSetting("Timeout", timeout);
        return (ConnectionSettings)builder.BuildConnectionSettings();
    }

    /// <summary>
    /// Most calls return ErrorData typed as object; this casts the result and reads its number, so
    /// a null result would throw here.
    /// </summary>
    private static ErrorNumber Number(object? error) => ((ErrorData)error!).ErrorNumber;

    [Fact]
    public void ConnectionSettings_AreBuiltFromText_OverAFreshDefault()
    {
        var builder = new ConnectionSettingsBuilder();
        // Exactly two settings exist, and names match without regard to case when set.
        Assert.Equal(new[] { "BaseAddress", "Timeout" }, builder.Settings.OrderBy(s => s));
        builder.SetSetting("timeout", "00:00:05");
        var settings = (ConnectionSettings)builder.BuildConnectionSettings();
        Assert.Equal(TimeSpan.FromSeconds(5), settings.Timeout);
        // Fresh builders show the defaults, untouched by the five-second change above; 00:01:40 is
        // 100 seconds.
        Assert.Equal("https://127.0.0.1:8443/ebanking/", new ConnectionSettingsBuilder().GetSetting("BaseAddress"));
        Assert.Equal("00:01:40", new ConnectionSettingsBuilder().GetSetting("Timeout"));

        // An unknown name throws, and the builder can still build afterwards.
        Assert.Throws<ArgumentException>(() => builder.SetSetting("NoSuchSetting", "1"));
        Assert.NotNull(builder.BuildConnectionSettings());
    }

    [Fact]
    public void Activation_IsRefused_AfterTheLicenceAndPasswordChecks()
    {
        var registration = new Registration(Settings());
        // A licence and password padded with spaces, and an unknown licence, both give
        // InvalidAccountOrLicense, the first with an empty certificate text. Only a known licence
        // with a wrong password gives InvalidPassword.
        Assert.Equal(ErrorNumber.InvalidAccountOrLicense, Number(registration.AuthenticateAndRegisterToEBanking("CN=Office", " EB-1001 ", " secret ", out var certificate)));
        Assert.Equal("", certificate);
        Assert.Equal(ErrorNumber.InvalidAccountOrLicense, Number(registration.AuthenticateAndRegisterToEBanking("CN=Office", "EB-9999", "secret", out _)));
        Assert.Equal(ErrorNumber.InvalidPassword, Number(new RegistrationMelsalix(Settings()).AuthenticateAndRegisterToEBanking("CN=Office", License, "wrong", out _)));
    }

    [Fact]
    public void PreRegistration_AndConsentRenewal_ReturnNewIds_InBothClasses()
    {
        var pre = new AwinPreRegistrationData
        {
            License = License, BankAccountNumber = "NL62 TEST 0987 6543 21", CompanyName = "Test Trading BV", ContactName = "T. Tester",
            CocNumber = "12345678", EmailAddress = "info@trading.test"
        };
        var registration = new Registration(Settings());
        // Success carries NoError with an empty message and empty details, and the new
        // registration id comes back through the out value.
        var done = (ErrorData)registration.PreRegistration("CN=Office", pre, out var id);
        Assert.Equal((ErrorNumber.NoError, "", ""), (done.ErrorNumber, done.Message, done.Details));
        var renewal = new AvwinRenewalData
        {
            License = License, BankAccountNumber = pre.BankAccountNumber, CompanyName = pre.CompanyName, ContactName = pre.ContactName,
            CocNumber = pre.CocNumber, EmailAddress = pre.EmailAddress, Psd2RegistrationId = id
        };
        // A renewal naming that id gets a new id of its own.
        Assert.Equal(ErrorNumber.NoError, Number(registration.ConsentRenewal("CN=Office", renewal, out var renewed)));
        Assert.NotEqual(id, renewed);
        // The second class runs the same flow and must hand back a GUID-formatted id.
        var melsalix = new RegistrationMelsalix(Settings());
        Assert.Equal(ErrorNumber.NoError, Number(melsalix.PreRegistration("CN=Office", pre, out var id2)));
        renewal.Psd2RegistrationId = id2;
        Assert.Equal(ErrorNumber.NoError, Number(melsalix.ConsentRenewal("CN=Office", renewal, out _)));
        Assert.True(Guid.TryParse(id2, out _));

        // A renewal must name a registration of the same account; a bad CoC number or licence is refused.
        renewal.BankAccountNumber = Account;
        // Pointing the renewal at Account, which is not the account of that registration, is
        // refused, and the out id is empty.
        Assert.Equal(ErrorNumber.InvalidAccountOrLicense, Number(registration.ConsentRenewal("CN=Office", renewal, out var none)));
        Assert.Equal("", none);
        // A three-digit CoC number makes pre-registration fail with the same error.
        pre.CocNumber = "123";
        Assert.Equal(ErrorNumber.InvalidAccountOrLicense, Number(melsalix.PreRegistration("CN=Office", pre, out _)));
    }

    [Fact]
    public void Example_RunsEveryJobThroughTheHost()
    {
        // The fixed address becomes the {https} token, and the example payment id gets eight
        // random hex digits, so repeated runs do not reuse a batch identifier, which submission
        // refuses.
        var script = File.ReadAllText(Path.Combine(Repo.Root, "host/examples/ebanking.avs"))
            .Replace("https://127.0.0.1:8443", "{https}").Replace("PAY-EXAMPLE-1", "PAY-" + Guid.NewGuid().ToString("N")[..8]);
        var (exitCode, output) = StandIns.RunHost(script);
        Assert.True(exitCode == 0, output);
        // Carriage returns are stripped so the check holds for either line ending; the expected
        // lines come from several of the script's jobs.
        Assert.Contains("out certificateData = \nInvalidAccountOrLicense", output.Replace("\r", ""));
        Assert.Contains("Description = Rent January", output);
        Assert.Contains("out result = Received", output);
        Assert.Contains("Message = creditor id missing; no batches", output);
        Assert.Contains("Status = Blocked", output);
    }

    [Fact]
    public void Transactions_OnlyUnknownOnes_PagedToTheEnd()
    {
        // Known identifiers are excluded from results. This one is dated June 2025, inside the
        // count window but after the window used for retrieval.
        var known = new ArrayList { new AVWinTransactionIdentifier { TransactionDate = new DateTime(2025, 6, 1), TransactionNumber = 2, BankAccountNumber = Account + " " } };
        // The account text is made canonical; an account of another licence is left out.
        var accounts = new ArrayList { "nl13 test 0123 4567 89", "NL57TEST0555444333", Account };
        var client = new AVWinTransactionsClient();
        var count = new ArrayList();
        // The count over 2024 and 2025 is written as a single entry, 5, into the list argument.
        Assert.Equal(ErrorNumber.NoError, Number(client.RetrieveNewTransactionsCount(Settings(), ClientCert, License, new DateTime(2024, 1, 1), new DateTime(2025, 12, 31), accounts, known, count)));
        Assert.Equal(new object[] { 5 }, count.ToArray());
        var found = new ArrayList();
        // The narrower window, March 2024 to January 2025, returns four transactions in the
        // asserted order, the second a debit of 120.50.
        client.RetrieveNewTransactions(Settings(), ClientCert, License, new DateTime(2024, 3, 1), new DateTime(2025, 1, 31), accounts, known, found);
        Assert.Equal(new[] { "2024/1", "2024/2", "2024/3", "2025/1" },
            found.Cast<Transaction>().Select(t => $"{t.TransactionIdentifier!.Year}/{t.TransactionIdentifier.Number}"));
        Assert.Equal(-120.50m, found.Cast<Transaction>().ElementAt(1).Amount);
    }

    [Fact]
    public void Statements_OnlyUnknownOnes_WithTheirBalances()
    {
        // Statement 1 of 31 December 2024 is known, so it is left out of both count and list.
        var known = new ArrayList { new AVWinStatementIdentifier { StatementDate = new DateTime(2024, 12, 31), StatementNumber = 1, BankAccountNumber = Account } };
        var client = new AVWinStatementClient();
        var count = new ArrayList();
        // The count over 2024 and 2025 comes back as 3 in the list.
        client.RetrieveNewBankStatementsCount(Settings(), ClientCert, License, new DateTime(2024, 1, 1), new DateTime(2025, 12, 31), new ArrayList { Account }, known, count);
        Assert.Equal(new object[] { 3 }, count.ToArray());
        var statements = new ArrayList();
        // For 2024 only one statement remains; its balance falls from 1379.50 to 1304.50, a
        // difference of 75.00, over its single line.
        Assert.Equal(ErrorNumber.NoError, Number(client.RetrieveNewBankStatements(Settings(), ClientCert, License, new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), new ArrayList { Account }, known, statements)));
        var statement = Assert.Single(statements.Cast<BankStatement>());
        Assert.Equal((2, 1379.50m, 1304.50m, 1), (statement.Id!.ReferenceNumber, statement.OpeningBalance, statement.ClosingBalance, statement.Lines.Count));
    }

    [Fact]
    public void Certificates_AndTransport_FailuresAreMapped()
    {
        // Local helper: a count call with empty account and known lists for today, returning only
        // the error number.
        ErrorNumber Count(ConnectionSettings settings, string certificate) => Number(new AVWinTransactionsClient().RetrieveNewTransactionsCount(
            settings, certificate, License, DateTime.Today, DateTime.Today, new ArrayList(), new ArrayList(), new ArrayList()));
        // Each failure maps to its own number: the back-office certificate has no access here,
        // text that is not a certificate is invalid, a 1 ms timeout expires, and an address on
        // port 1 gives a communication error.
        Assert.Equal(ErrorNumber.AccessDenied, Count(Settings(), ContactCert));
        Assert.Equal(ErrorNumber.InvalidCertificate, Count(Settings(), "not base64"));
        Assert.Equal(ErrorNumber.Timeout, Count(Settings("00:00:00.001"), ClientCert));
        var closed = Settings();
        closed.BaseAddress = new Uri("https://127.0.0.1:1/ebanking/");
        Assert.Equal(ErrorNumber.Communication, Count(closed, ClientCert));
        // The batch status call throws for an empty certificate instead of returning ErrorData.
        Assert.Throws<DraneTia.AVWin.SystemUtilities.InvalidCertificateDataException>(() =>
            new AVWinBankOrderClient().GetBankOrderBatchStatus(Settings(), "", License, "X", out _));
    }

    /// <summary>
    /// Returns a one-line payment order of 10.25 together with its batch and line, so callers can
    /// edit the line after the order is built; the later refusal shows that the order sees such
    /// edits.
    /// </summary>
    private static (BatchedPaymentOrder, PaymentOrderBatch, BankOrderLine) Order(string batchId, DateTime date)
    {
        var utility = new AVWinUtility();
        var order = new BatchedPaymentOrder();
        var batch = new PaymentOrderBatch { BatchIdentifier = batchId, ExecutionDate = date };
        var line = new BankOrderLine { Amount = 10.25m, CounterpartyName = "Sample Works BV", CounterpartyIban = "NL57TEST0555444333", Description = "Invoice" };
        utility.AddLineToPaymentOrderBatch(batch, line);
        utility.AddBatchToPaymentOrder(order, batch);
        return (order, batch, line);
    }

    [Fact]
    public void BankOrders_AreValidated_StoredAndLookedUpByBatch()
    {
        var client = new AVWinBankOrderClient();
        var holder = new Accountholder { Name = "Test Trading BV", Iban = Account };
        // Random batch ids keep reruns apart, since a used id is refused.
        var (past, future) = ("P-" + Guid.NewGuid().ToString("N")[..10], "F-" + Guid.NewGuid().ToString("N")[..10]);
        // A batch dated yesterday is reported as Processed, and one a month ahead as Received.
        Assert.Equal(ErrorNumber.NoError, Number(client.SubmitBatchedPaymentOrder(Settings(), ClientCert, License, holder, Order(past, DateTime.Today.AddDays(-1)).Item1)));
        var (order, batch, _) = Order(future, DateTime.Today.AddMonths(1));
        Assert.Equal(ErrorNumber.NoError, Number(client.SubmitBatchedPaymentOrder(Settings(), ClientCert, License, holder, order)));
        client.GetBankOrderBatchStatus(Settings(), ClientCert, License, past, out var processed);
        client.GetBankOrderBatchStatus(Settings(), ClientCert, License, future, out var received);
        Assert.Equal((BankOrderStatus.Processed, BankOrderStatus.Received), (processed, received));
        // An unknown batch id gives InvalidAccountOrLicense and sets the out status to Unknown.
        Assert.Equal(ErrorNumber.InvalidAccountOrLicense, Number(client.GetBankOrderBatchStatus(Settings(), ClientCert, License, "unknown", out var unknown)));
        Assert.Equal(BankOrderStatus.Unknown, unknown);

        // Every failure is listed, the reused batch identifier among them.
        batch.Lines[0].Amount = 1.005m;
        // With the 1.005 amount, which has three decimals, the line now fails two checks.
        // Submitting the same order again also reuses its batch id, and this holder account
        // belongs to another licence.
        batch.Lines[0].CounterpartyIban = "NL14TEST0123456789";
        var refused = (ErrorData)client.SubmitBatchedPaymentOrder(Settings(), ClientCert, License, new Accountholder { Name = "X", Iban = "NL57TEST0555444333" }, order)!;
        Assert.Equal(ErrorNumber.BankOrderInvalid, refused.ErrorNumber);
        // All faults are joined with semicolons in one message: holder first, then batch, then
        // lines, each numbered from 1.
        Assert.Equal("accountholder IBAN 'NL57TEST0555444333' is not an account of the licence; " +
            $"batch 1: batch identifier '{future}' is already used; batch 1 line 1: amount must be positive with at most 2 decimals; batch 1 line 1: invalid IBAN", refused.Message);

        // A direct debit collected in five days, with a mandate dated the day after that, is
        // refused; moving the mandate date to today makes it pass.
        var debit = new BatchedDirectDebit();
        var debitBatch = new DirectDebitBatch { BatchIdentifier = "D-" + Guid.NewGuid().ToString("N")[..10], CollectionDate = DateTime.Today.AddDays(5) };
        var debitLine = new DirectDebitLine { Amount = 5m, DebtorName = "Bakery Jansen", DebtorIban = "NL62TEST0987654321", MandateId = "M-1", MandateDate = DateTime.Today.AddDays(6) };
        new AVWinUtility().AddLineToDirectDebitBatch(debitBatch, debitLine);
        new AVWinUtility().AddBatchToDirectDebit(debit, debitBatch);
        var debitHolder = new DirectDebitAccountholder { Name = "Test Trading BV", Iban = Account, CreditorId = "NL00ZZZ123456780000" };
        Assert.Equal("batch 1 line 1: mandate date after the collection date",
            ((ErrorData)client.SubmitBatchedDirectDebit(Settings(), ClientCert, License, debitHolder, debit)!).Message);
        debitLine.MandateDate = DateTime.Today;
        Assert.Equal(ErrorNumber.NoError, Number(client.SubmitBatchedDirectDebit(Settings(), ClientCert, License, debitHolder, debit)));
    }

    [Fact]
    public void ClientRegistrations_ArePaged_AndOneIsBlocked()
    {
        var client = new AVWinClientRegistrationClient();
        var clients = new ArrayList();
        Assert.Equal(ErrorNumber.NoError, client.GetClients(Settings(), ClientCert, License, clients).ErrorNumber);
        Assert.Equal(3, clients.Count);
        // The second client's id is turned into text for the per-client calls.
        var id = new AVWinUtility().ConvertRegistrationIdToString((RegistrationDto)clients[1]!);
        var accounts = new ArrayList();
        client.GetBankAccountsOfClient(Settings(), ClientCert, License, id, accounts);
        // The BankOrders contract is named in full because the BackOffice namespace, also
        // imported, has a type of the same name.
        Assert.Equal("NL62TEST0987654321", Assert.Single(accounts.Cast<DraneTia.EBanking.RestApi.v1.Contracts.BankOrders.BankAccountRegistrationDto>()).BankAccountNumber);
        Assert.Equal(ErrorNumber.NoError, client.BlockClient(Settings(), ClientCert, License, id).ErrorNumber);
        // The list is cleared because GetClients fills the list it is given; the refetch must show
        // the client as blocked.
        clients.Clear();
        client.GetClients(Settings(), ClientCert, License, clients);
        Assert.True(clients.Cast<RegistrationDto>().Single(c => c.RegistrationId.ToString() == id).Blocked);

        // A well-formed but unknown id gives InvalidAccountOrLicense, while text that is not a
        // GUID gives Unknown.
        Assert.Equal(ErrorNumber.InvalidAccountOrLicense, client.BlockClient(Settings(), ClientCert, License, Guid.NewGuid().ToString()).ErrorNumber);
        Assert.Equal(ErrorNumber.Unknown, client.GetBankAccountsOfClient(Settings(), ClientCert, License, "no guid", accounts).ErrorNumber);
    }

    [Fact]
    public void BackOffice_LicencesAndSharedInstallations_AreCommittedAtTheEnd()
    {
        var registration = new Registration(Settings());
        var (key, alias) = ("EB-" + Guid.NewGuid().ToString("N")[..8], "EB-" + Guid.NewGuid().ToString("N")[..8]);
        // Both classes run the same begin, update and end sequence through these delegate triples;
        // begin puts the update id into the list, which the next two calls receive.
        foreach (var (begin, update, end) in new (Func<ArrayList, object>, Func<LicensesCollection, ArrayList, object>, Func<ArrayList, object>)[]
        {
            (id => registration.BeginUpdateLicenses(Settings(), ContactCert, id), (l, id) => registration.UpdateLicenses(Settings(), ContactCert, l, id), id => registration.EndUpdateLicenses(Settings(), ContactCert, id)),
            (id => new RegistrationMelsalix(Settings()).BeginUpdateLicenses(Settings(), ContactCert, id), (l, id) => new RegistrationMelsalix(Settings()).UpdateLicenses(Settings(), ContactCert, l, id), id => new RegistrationMelsalix(Settings()).EndUpdateLicenses(Settings(), ContactCert, id))
        })
        {
            var updateId = new ArrayList();
            Assert.Equal(ErrorNumber.NoError, Number(begin(updateId)));
            var licenses = new LicensesCollection();
            // Keys are random per run, and one has a trailing space; ending an update a second
            // time is refused, so an update id can be committed only once.
            licenses.AddLicense(new LicenseDto { LicenseKey = key + " ", CustomerName = "Branch BV", ValidUntil = new DateTime(2027, 12, 31) });
            licenses.AddLicense(new LicenseDto { LicenseKey = alias, CustomerName = "Alias BV", ValidUntil = new DateTime(2027, 12, 31) });
            Assert.Equal(ErrorNumber.NoError, Number(update(licenses, updateId)));
            Assert.Equal(ErrorNumber.NoError, Number(end(updateId)));
            Assert.Equal(ErrorNumber.InvalidAccountOrLicense, Number(end(updateId)));
        }

        // Until the shared installation is committed, EB-1001's certificate cannot act for the alias.
        var clients = new AVWinClientRegistrationClient();
        // Begin fills sharedId, which the update and end calls then use.
        var sharedId = new ArrayList();
        registration.BeginUpdateSharedInstallations(Settings(), ContactCert, sharedId);
        var shared = new SharedInstallationsCollection();
        // An entry is licence, alias and a name separated by semicolons; the spaces around each
        // part are accepted.
        shared.AddSharedInstallation($" {License} ; {alias} ; Branch");
        Assert.Equal(ErrorNumber.NoError, Number(registration.UpdateSharedInstallations(Settings(), ContactCert, shared, sharedId)));
        // Before the end call, the alias is still refused for the client certificate; after it,
        // the same call succeeds.
        Assert.Equal(ErrorNumber.AccessDenied, clients.GetClients(Settings(), ClientCert, alias, new ArrayList()).ErrorNumber);
        Assert.Equal(ErrorNumber.NoError, Number(registration.EndUpdateSharedInstallations(Settings(), ContactCert, sharedId)));
        Assert.Equal(ErrorNumber.NoError, clients.GetClients(Settings(), ClientCert, alias, new ArrayList()).ErrorNumber);
        // Text without the separators cannot be parsed into an entry.
        Assert.Throws<FormatException>(() => shared.AddSharedInstallation("EB-1001"));
        // Back-office updates need the back-office certificate.
        Assert.Equal(ErrorNumber.AccessDenied, Number(registration.BeginUpdateLicenses(Settings(), ClientCert, new ArrayList())));
    }

    [Fact]
    public void BackOffice_BankAccountRows_ArePagedByChangeNumber_AndDetailsFollowTheCertificate()
    {
        var rows = new ArrayList();
        // No start change number and a limit of 2 return the first two rows.
        Assert.Equal(ErrorNumber.NoError, Number(new RegistrationMelsalix(Settings()).GetBankAccountRegistrations(Settings(), ContactCert, null!, 2, rows)));
        var changes = rows.Cast<DraneTia.EBanking.RestApi.v1.Contracts.BackOffice.BankAccountRegistrationDto>().Select(r => r.ChangeNumber).ToList();
        Assert.Equal(2, changes.Count);
        // Change numbers are compared with ordinal string comparison; the first is
        // 0000000000000001.
        Assert.True(changes[0] == "0000000000000001" && string.CompareOrdinal(changes[1], changes[0]) > 0);
        rows.Clear();
        // Starting from the second change number returns only rows after it, up to 1000.
        new Registration(Settings()).GetBankAccountRegistrations(Settings(), ContactCert, changes[1]!, 1000, rows);
        Assert.DoesNotContain(rows.Cast<DraneTia.EBanking.RestApi.v1.Contracts.BackOffice.BankAccountRegistrationDto>(), r => string.CompareOrdinal(r.ChangeNumber, changes[1]) <= 0);
        // Text that is not a change number, such as xyz, is refused.
        Assert.Equal(ErrorNumber.InvalidAccountOrLicense, Number(new Registration(Settings()).GetBankAccountRegistrations(Settings(), ContactCert, "xyz", 10, rows)));

        var all = new ArrayList();
        var own = new ArrayList();
        // The same account lookup gives the back-office certificate one row under licence EB-1002
        // and gives the client certificate nothing.
        new Registration(Settings()).GetBankAccountDetails(Settings(), ContactCert, "NL57TEST0555444333", all);
        new Registration(Settings()).GetBankAccountDetails(Settings(), ClientCert, "NL57TEST0555444333", own);
        Assert.Equal("EB-1002", Assert.Single(all.Cast<BankAccountDetailsDto>()).License);
        Assert.Empty(own);
    }
}
