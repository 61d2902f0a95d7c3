// Stand-in of the eBanking REST API v1, the bank service behind DraneTia.EBanking.AVWin: transactions,
// bank statements, bank orders and client registrations of a licence (TLS client certificate issued by
// the test CA for that licence), pre-registrations, licence activation (a licence check: it checks licence
// and password, then always refuses) and the back-office / Melsalix synchronisation (contact certificate).
// Everything under /ebanking/; state in memory, seed stubs/data/ebanking.json. Error body:
// {"namespace","name","message"}.
using System.Globalization;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.RegularExpressions;

namespace Stubs;

public static class EBankingServer
{
    private const string Ns = "DraneTia.EBanking.RestApi.v1";
    private static readonly object Gate = new();
    private static readonly JsonSerializerOptions Web = new(JsonSerializerDefaults.Web) { Converters = { new JsonStringEnumConverter() } };

    public static void Map(WebApplication app)
    {
        var s = new State(StubServer.LoadData<Seed>("ebanking"),
            X509CertificateLoader.LoadCertificateFromFile(Path.Combine(StubServer.Root, "certs", "ca.pem")));
        var api = app.MapGroup("/ebanking/api/v1");

        Route(api, "GET", "transactions/accounts", (c, _) =>
        {
            var license = s.Client(c, Query(c, "license"));
            return Reply(s.Accounts.Where(a => a.License == license).Select(a => a.Iban));
        });
        Route(api, "GET", "transactions", (c, _) =>
        {
            var account = s.Account(c, Query(c, "account"), s.Client(c, Query(c, "license")));
            var (from, to) = (Date(Query(c, "from")), Date(Query(c, "to")));
            if (from > to) throw Invalid("from is after to");
            var after = (Year: Int(Query(c, "afterYear") ?? "0"), Number: Int(Query(c, "afterNumber") ?? "0"));
            var page = s.Transactions.Where(t => t.Account == account.Iban && t.BookingDate >= from && t.BookingDate <= to
                    && (t.Year > after.Year || t.Year == after.Year && t.Number > after.Number))
                .OrderBy(t => t.Year).ThenBy(t => t.Number).Take(s.Seed.PageSize);
            return Reply(new { transactions = page.Select(Dto) });
        });
        Route(api, "GET", "bankstatements", (c, _) =>
        {
            var account = s.Account(c, Query(c, "account"), s.Client(c, Query(c, "license")));
            var (from, to) = (Date(Query(c, "from")), Date(Query(c, "to")));
            return Reply(s.Statements(account).Where(x => x.Date >= from && x.Date <= to)
                .Select(x => new { year = x.Year, referenceNumber = x.Reference, accountNumber = account.Iban }));
        });
        Route(api, "GET", "bankstatements/{account}/{year}/{reference}", (c, _) =>
        {
            var account = s.Account(c, (string?)c.GetRouteValue("account"), s.Client(c, Query(c, "license")));
            var (year, reference) = (Int((string?)c.GetRouteValue("year")), Int((string?)c.GetRouteValue("reference")));
            var x = s.Statements(account).FirstOrDefault(x => x.Year == year && x.Reference == reference)
                ?? throw new Refusal(404, "NotFound", $"no statement {year}/{reference} of {account.Iban}");
            return Reply(new
            {
                id = new { year, referenceNumber = reference, accountNumber = account.Iban }, statementDate = x.Date,
                currency = account.Currency, openingBalance = x.Opening, closingBalance = x.Closing, lines = x.Lines.Select(Dto)
            });
        });
        Route(api, "POST", "bankorders/payment-orders", (c, body) => s.Order(c, Parse<OrderRequest>(body), false));
        Route(api, "POST", "bankorders/direct-debits", (c, body) => s.Order(c, Parse<OrderRequest>(body), true));
        Route(api, "GET", "bankorders/batches/{id}/status", (c, _) =>
        {
            var license = s.Client(c, Query(c, "license"));
            if (!s.Batches.TryGetValue((license, (string)c.GetRouteValue("id")!), out var date)) throw Invalid("unknown batch");
            return Reply(new { status = date.Date > DateTime.Today ? "Received" : "Processed" });
        });
        Route(api, "GET", "registrations", (c, _) =>
        {
            var license = s.Client(c, Query(c, "license"));
            var after = Guid.TryParse(Query(c, "after"), out var g) ? g.ToString("D") : throw Invalid("after is not a Guid");
            return Reply(s.Registrations.Where(r => r.License == license && string.CompareOrdinal(r.RegistrationId.ToString("D"), after) > 0)
                .OrderBy(r => r.RegistrationId.ToString("D"), StringComparer.Ordinal).Take(s.Seed.PageSize).Select(r => new
                {
                    registrationId = r.RegistrationId, companyName = r.CompanyName, contactName = r.ContactName,
                    emailAddress = r.EmailAddress, createdOn = r.CreatedOn, blocked = r.Blocked
                }));
        });
        Route(api, "GET", "registrations/{id}/bankaccounts", (c, _) =>
        {
            var registration = s.Registration(s.Client(c, Query(c, "license")), (string?)c.GetRouteValue("id"));
            return Reply(s.Rows.Where(r => r.RegistrationId == registration.RegistrationId)
                .Select(r => new { id = r.Id, bankAccountNumber = r.Iban, holderName = r.Holder, status = r.Status }));
        });
        Route(api, "POST", "registrations/block", (c, body) =>
        {
            var request = Parse<BlockRequest>(body);
            var registration = s.Registration(s.Client(c, request.License), request.RegistrationId.ToString());
            registration.Blocked = true;
            foreach (var row in s.Rows.Where(r => r.RegistrationId == registration.RegistrationId && r.Status != "Blocked"))
            {
                row.Status = "Blocked";
                row.Change = ++s.LastChange;
            }
            return Results.NoContent();
        });
        Route(api, "POST", "licenses/activation", (c, body) =>
        {
            s.AnyCertificate(c);
            var request = Parse<Activation>(body);
            if (!s.Licenses.TryGetValue(request.License ?? "", out var license)) throw Invalid($"unknown licence '{request.License}'");
            if (license.Password != request.Password) throw new Refusal(400, "InvalidPassword", "wrong password");
            throw Invalid("licence activation refused");
        });
        Route(api, "POST", "preregistrations", (c, body) => s.PreRegister(c, Parse<PreRegistration>(body)));

        foreach (var service in new[] { "backoffice", "melsalix" })
        {
            s.MapUpdates(api, service, "license-updates", "licenses");
            Route(api, "GET", service + "/bankaccount-registrations", (c, _) =>
            {
                s.Contact(c);
                var start = Query(c, "blockStart");
                if (!string.IsNullOrEmpty(start) && !Regex.IsMatch(start, "^[0-9A-Fa-f]{1,16}$")) throw Invalid("blockStart is not 1-16 hex digits");
                var from = string.IsNullOrEmpty(start) ? 0 : ulong.Parse(start, NumberStyles.HexNumber);
                var size = Int(Query(c, "blockSize"));
                if (size < 1 || size > 1000) throw Invalid("blockSize must be 1-1000");
                return Reply(s.Rows.Where(r => r.Change > from).OrderBy(r => r.Change).Take(size).Select(r => new
                {
                    id = r.Id, changeNumber = r.Change.ToString("X16"), license = r.License, registrationId = r.RegistrationId,
                    bankAccountNumber = r.Iban, status = r.Status
                }));
            });
        }
        s.MapUpdates(api, "backoffice", "shared-installation-updates", "installations");
        Route(api, "GET", "backoffice/bankaccounts/{account}", (c, _) =>
        {
            var cert = s.AnyCertificate(c);
            var subject = cert.GetNameInfo(X509NameType.SimpleName, false);
            if (!s.Issued(cert) || subject != s.Seed.BackOfficeSubject && !s.Licenses.ContainsKey(subject)) throw Denied("certificate not accepted");
            var account = Iban((string?)c.GetRouteValue("account"));
            return Reply(s.Rows.Where(r => r.Iban == account && (subject == s.Seed.BackOfficeSubject || r.License == subject)).Select(r => new
            {
                bankAccountNumber = r.Iban, holderName = r.Holder, bic = r.Bic, license = r.License, registrationId = r.RegistrationId, status = r.Status
            }));
        });
    }

    private static void Route(RouteGroupBuilder api, string method, string pattern, Func<HttpContext, string, IResult> handler) =>
        api.MapMethods(pattern, new[] { method }, async (HttpContext c) =>
        {
            var body = await new StreamReader(c.Request.Body).ReadToEndAsync();
            try
            {
                lock (Gate) return handler(c, body);
            }
            catch (Refusal r)
            {
                return Results.Json(new { @namespace = Ns, name = r.Name, message = r.Message }, statusCode: r.Status);
            }
        });

    /// <summary>The reply is serialised at once, while the state is locked.</summary>
    private static IResult Reply(object value, int statusCode = 200) =>
        Results.Text(JsonSerializer.Serialize(value, Web), "application/json", statusCode: statusCode);

    private static object Dto(Tx t) => new
    {
        transactionIdentifier = new { year = t.Year, number = t.Number, accountNumber = t.Account }, bookingDate = t.BookingDate, valueDate = t.ValueDate,
        amount = t.Amount, currency = "EUR", counterpartyName = t.CounterpartyName, counterpartyAccount = t.CounterpartyAccount, description = t.Description
    };

    private static string? Query(HttpContext c, string name) => c.Request.Query[name].FirstOrDefault();

    private static T Parse<T>(string body)
    {
        try
        {
            return JsonSerializer.Deserialize<T>(body, Web) ?? throw Invalid("no body");
        }
        catch (JsonException e)
        {
            throw Invalid("malformed body: " + e.Message);
        }
    }

    private static int Int(string? text) => int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out var n) ? n : throw Invalid($"'{text}' is not a number");

    private static DateTime Date(string? text) =>
        DateTime.TryParseExact(text, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : throw Invalid($"'{text}' is not a date yyyy-MM-dd");

    private static string Iban(string? text) => (text ?? string.Empty).Replace(" ", string.Empty).ToUpperInvariant();

    /// <summary>IBAN structure and mod-97 check digits.</summary>
    private static bool IbanValid(string? text)
    {
        var iban = Iban(text);
        if (!Regex.IsMatch(iban, "^[A-Z]{2}[0-9]{2}[A-Z0-9]{11,30}$")) return false;
        var rest = 0;
        foreach (var ch in iban[4..] + iban[..4])
        {
            var value = char.IsDigit(ch) ? ch - '0' : ch - 'A' + 10;
            rest = (rest * (value < 10 ? 10 : 100) + value) % 97;
        }
        return rest == 1;
    }

    private static Refusal Invalid(string message) => new(400, "InvalidRequest", message);

    private static Refusal Denied(string message) => new(403, "AccessDenied", message);

    private sealed class Refusal(int status, string name, string message) : Exception(message)
    {
        public int Status { get; } = status;
        public string Name { get; } = name;
    }

    private sealed class State
    {
        public readonly Seed Seed;
        public readonly X509Certificate2 Ca;
        public readonly Dictionary<string, SeedLicense> Licenses;
        public readonly List<SeedAccount> Accounts;
        public readonly List<Tx> Transactions = new();
        public readonly List<SeedRegistration> Registrations;
        public readonly List<Row> Rows = new();
        public readonly Dictionary<(string License, string Id), DateTime> Batches = new();
        public readonly Dictionary<Guid, (string License, string Iban)> PreRegistrations = new();
        public readonly Dictionary<Guid, Update> Updates = new();
        public List<Installation> Installations = new();
        public ulong LastChange;

        public State(Seed seed, X509Certificate2 ca)
        {
            (Seed, Ca) = (seed, ca);
            Licenses = seed.Licenses.ToDictionary(l => l.LicenseKey);
            Accounts = seed.Accounts;
            Registrations = seed.Registrations;
            // Numbers are 1-based per account and year, in booking order.
            foreach (var group in seed.Transactions.GroupBy(t => (t.Account, t.BookingDate.Year)))
            {
                var number = 0;
                foreach (var t in group.OrderBy(t => t.BookingDate))
                    Transactions.Add(new Tx(t.Account, group.Key.Year, ++number, t.BookingDate, t.ValueDate, t.Amount, t.CounterpartyName, t.CounterpartyAccount, t.Description));
            }
            foreach (var r in seed.Registrations)
            foreach (var a in r.BankAccounts)
                Rows.Add(new Row(a.Id, r.License, r.RegistrationId, Iban(a.BankAccountNumber), a.HolderName, a.Bic) { Change = ++LastChange, Status = r.Blocked ? "Blocked" : "Active" });
        }

        public X509Certificate2 AnyCertificate(HttpContext c) =>
            c.Connection.ClientCertificate ?? throw new Refusal(401, "Unauthenticated", "a client certificate is required");

        public bool Issued(X509Certificate2 certificate)
        {
            using var chain = new X509Chain();
            chain.ChainPolicy.TrustMode = X509ChainTrustMode.CustomRootTrust;
            chain.ChainPolicy.CustomTrustStore.Add(Ca);
            chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
            return chain.Build(certificate);
        }

        /// <summary>A client route: the certificate must be issued for the licence (or a shared installation aliased to it), the licence known.</summary>
        public string Client(HttpContext c, string? license)
        {
            var certificate = AnyCertificate(c);
            var subject = certificate.GetNameInfo(X509NameType.SimpleName, false);
            if (!Issued(certificate) || subject != license && !Installations.Any(i => i.AliasLicenseKey == license && i.LicenseKey == subject))
                throw Denied($"the certificate is not issued for licence '{license}'");
            return license != null && Licenses.ContainsKey(license) ? license : throw Invalid($"unknown licence '{license}'");
        }

        public void Contact(HttpContext c)
        {
            var certificate = AnyCertificate(c);
            if (!Issued(certificate) || certificate.GetNameInfo(X509NameType.SimpleName, false) != Seed.BackOfficeSubject)
                throw Denied("a contact certificate is required");
        }

        public SeedAccount Account(HttpContext c, string? account, string license) =>
            Accounts.FirstOrDefault(a => a.License == license && a.Iban == Iban(account)) ?? throw Denied($"account '{account}' is not one of licence '{license}'");

        public SeedRegistration Registration(string license, string? id) =>
            Registrations.FirstOrDefault(r => r.License == license && r.RegistrationId.ToString() == id) ?? throw Invalid($"unknown registration '{id}'");

        /// <summary>One statement per booking day; reference numbers 1-based per year.</summary>
        public List<Statement> Statements(SeedAccount account)
        {
            var result = new List<Statement>();
            var balance = account.OpeningBalance;
            foreach (var day in Transactions.Where(t => t.Account == account.Iban).GroupBy(t => t.BookingDate.Date).OrderBy(g => g.Key))
            {
                var lines = day.OrderBy(t => t.Number).ToList();
                var reference = result.Count(x => x.Year == day.Key.Year) + 1;
                result.Add(new Statement(day.Key.Year, reference, day.Key, balance, balance += lines.Sum(t => t.Amount), lines));
            }
            return result;
        }

        public IResult Order(HttpContext c, OrderRequest request, bool debit)
        {
            var license = Client(c, request.License);
            var failures = new List<string>();
            void Check(bool ok, string failure) { if (!ok) failures.Add(failure); }
            var holder = request.Accountholder;
            Check(holder != null, "accountholder missing");
            if (holder != null)
            {
                Check(!string.IsNullOrWhiteSpace(holder.Name), "accountholder name missing");
                Check(IbanValid(holder.Iban) && Accounts.Any(a => a.License == license && a.Iban == Iban(holder.Iban)), $"accountholder IBAN '{holder.Iban}' is not an account of the licence");
                Check(!debit || !string.IsNullOrWhiteSpace(holder.CreditorId), "creditor id missing");
            }
            var batches = (debit ? request.BatchedDirectDebit : request.BatchedPaymentOrder)?.Batches ?? new();
            Check(batches.Count > 0, "no batches");
            for (int i = 0; i < batches.Count; i++)
            {
                var batch = batches[i];
                var at = $"batch {i + 1}";
                var id = batch.BatchIdentifier ?? string.Empty;
                var date = (debit ? batch.CollectionDate : batch.ExecutionDate) ?? DateTime.MinValue;
                Check(id.Length is >= 1 and <= 35, $"{at}: batch identifier must be 1-35 characters");
                Check(batches.Count(b => b.BatchIdentifier == id) == 1 && !Batches.ContainsKey((license, id)), $"{at}: batch identifier '{id}' is already used");
                Check(date <= DateTime.Today.AddYears(1), $"{at}: date more than a year ahead");
                Check(batch.Lines is { Count: > 0 }, $"{at}: no lines");
                for (int j = 0; j < (batch.Lines?.Count ?? 0); j++)
                {
                    var line = batch.Lines![j];
                    at = $"batch {i + 1} line {j + 1}";
                    Check(line.Amount > 0 && line.Amount == Math.Round(line.Amount, 2), $"{at}: amount must be positive with at most 2 decimals");
                    Check(line.Currency == "EUR", $"{at}: currency must be EUR");
                    var name = (debit ? line.DebtorName : line.CounterpartyName) ?? string.Empty;
                    Check(name.Length is >= 1 and <= 70, $"{at}: name must be 1-70 characters");
                    Check(IbanValid(debit ? line.DebtorIban : line.CounterpartyIban), $"{at}: invalid IBAN");
                    var bic = (debit ? line.DebtorBic : line.CounterpartyBic) ?? string.Empty;
                    Check(bic.Length is 0 or 8 or 11, $"{at}: BIC must be empty or 8 or 11 characters");
                    Check((line.EndToEndId ?? string.Empty).Length <= 35, $"{at}: end-to-end id longer than 35");
                    Check((line.Description ?? string.Empty).Length <= 140, $"{at}: description longer than 140");
                    if (debit)
                    {
                        Check((line.MandateId ?? string.Empty).Length is >= 1 and <= 35, $"{at}: mandate id must be 1-35 characters");
                        Check(line.MandateDate <= date, $"{at}: mandate date after the collection date");
                    }
                }
            }
            if (failures.Count > 0) throw new Refusal(422, "BankOrderValidation", string.Join("; ", failures));
            foreach (var batch in batches)
                Batches[(license, batch.BatchIdentifier!)] = (debit ? batch.CollectionDate : batch.ExecutionDate) ?? DateTime.MinValue;
            return Reply(new { batchIdentifiers = batches.Select(b => b.BatchIdentifier) }, statusCode: 202);
        }

        public IResult PreRegister(HttpContext c, PreRegistration request)
        {
            AnyCertificate(c);
            var failures = new List<string>();
            void Check(bool ok, string failure) { if (!ok) failures.Add(failure); }
            var license = request.Licenses is { Count: 1 } ? request.Licenses[0] : null;
            Check(license != null && Licenses.ContainsKey(license), "exactly one known licence is needed");
            Check(!string.IsNullOrWhiteSpace(request.CompanyName), "company name missing");
            Check(!string.IsNullOrWhiteSpace(request.ContactName), "contact name missing");
            Check(Regex.IsMatch(request.EmailAddress ?? string.Empty, @"^[^@\s]+@[^@\s]+$"), "invalid e-mail address");
            var iban = Iban(request.BankAccountNumber);
            Check(IbanValid(iban), "invalid bank account number");
            Check(Regex.IsMatch(request.CocNumber ?? string.Empty, "^[0-9]{8}$"), "the CoC number must be 8 digits");
            if (request.PreRegistrationType is "Normal" or "Installation")
            {
                Check(request.Psd2RegistrationId == null, "a new registration takes no PSD2 registration id");
            }
            else if (request.PreRegistrationType is "Renewal" or "Psd2ConsentRenewal")
            {
                var id = request.Psd2RegistrationId ?? Guid.Empty;
                Check(Rows.Any(r => r.RegistrationId == id && r.License == license && r.Iban == iban)
                    || PreRegistrations.TryGetValue(id, out var p) && p == (license!, iban), "the PSD2 registration id names no registration of this licence and account");
            }
            else
            {
                failures.Add($"unknown pre-registration type '{request.PreRegistrationType}'");
            }
            if (failures.Count > 0) throw Invalid(string.Join("; ", failures));
            var newId = Guid.NewGuid();
            PreRegistrations[newId] = (license!, iban);
            Rows.Add(new Row(Guid.NewGuid(), license!, newId, iban, request.CompanyName!, null) { Change = ++LastChange, Status = "PreRegistered" });
            return Reply(new { id = newId }, statusCode: 201);
        }

        /// <summary>Begin, add to and end (apply) an update of licences or shared installations.</summary>
        public void MapUpdates(RouteGroupBuilder api, string service, string kind, string items)
        {
            Route(api, "POST", $"{service}/{kind}", (c, _) =>
            {
                Contact(c);
                var id = Guid.NewGuid();
                Updates[id] = new Update(service + "/" + kind);
                return Reply(new { updateId = id }, statusCode: 201);
            });
            Update Open(HttpContext c)
            {
                Contact(c);
                return Guid.TryParse((string?)c.GetRouteValue("id"), out var id) && Updates.TryGetValue(id, out var u) && u.Kind == service + "/" + kind && u.Open
                    ? u : throw Invalid("no open update with this id");
            }
            Route(api, "POST", $"{service}/{kind}/{{id}}/{items}", (c, body) =>
            {
                var update = Open(c);
                var pathId = Guid.Parse((string)c.GetRouteValue("id")!);
                if (items == "licenses")
                {
                    var request = Parse<LicensesRequest>(body);
                    if (request.LicensesUpdateId != pathId) throw Invalid("the update id of the body is not that of the path");
                    foreach (var (key, l) in request.Licenses ?? new())
                    {
                        if (key != l.LicenseKey?.Trim() || string.IsNullOrWhiteSpace(l.CustomerName)) throw Invalid($"licence '{key}' needs its key and a customer name");
                        update.Licenses.Add(l with { LicenseKey = key });
                    }
                }
                else
                {
                    var request = Parse<InstallationsRequest>(body);
                    if (request.UpdateId != pathId) throw Invalid("the update id of the body is not that of the path");
                    foreach (var i in request.SharedInstallations ?? new())
                    {
                        if (i.LicenseKey == i.AliasLicenseKey || !Licenses.ContainsKey(i.LicenseKey ?? "") || !Licenses.ContainsKey(i.AliasLicenseKey ?? ""))
                            throw Invalid($"shared installation '{i.LicenseKey}' / '{i.AliasLicenseKey}' needs two different known licences");
                        update.Installations.Add(i);
                    }
                }
                return Results.NoContent();
            });
            Route(api, "POST", $"{service}/{kind}/{{id}}/end", (c, _) =>
            {
                var update = Open(c);
                update.Open = false;
                foreach (var l in update.Licenses) Licenses[l.LicenseKey] = l;
                if (items == "installations") Installations = update.Installations;
                return Results.NoContent();
            });
        }
    }

    private sealed record Seed(int PageSize, string BackOfficeSubject, List<SeedLicense> Licenses, List<SeedAccount> Accounts,
        List<SeedTransaction> Transactions, List<SeedRegistration> Registrations);
    private sealed record SeedLicense(string LicenseKey, string CustomerName, DateTime ValidUntil, string? Password);
    private sealed record Activation(string? License, string? Password);
    private sealed record SeedAccount(string License, string Iban, string Bic, string HolderName, string Currency, decimal OpeningBalance);
    private sealed record SeedTransaction(string Account, DateTime BookingDate, DateTime ValueDate, decimal Amount, string CounterpartyName, string CounterpartyAccount, string Description);
    private sealed class SeedRegistration
    {
        public string License { get; set; } = "";
        public Guid RegistrationId { get; set; }
        public string CompanyName { get; set; } = "";
        public string ContactName { get; set; } = "";
        public string EmailAddress { get; set; } = "";
        public DateTime CreatedOn { get; set; }
        public bool Blocked { get; set; }
        public List<SeedBankAccount> BankAccounts { get; set; } = new();
    }
    private sealed record SeedBankAccount(Guid Id, string BankAccountNumber, string HolderName, string Bic);
    private sealed record Tx(string Account, int Year, int Number, DateTime BookingDate, DateTime ValueDate, decimal Amount, string CounterpartyName, string CounterpartyAccount, string Description);
    private sealed record Statement(int Year, int Reference, DateTime Date, decimal Opening, decimal Closing, List<Tx> Lines);
    private sealed record Row(Guid Id, string License, Guid RegistrationId, string Iban, string Holder, string? Bic)
    {
        public ulong Change { get; set; }
        public string Status { get; set; } = "";
    }
    private sealed class Update(string kind)
    {
        public string Kind { get; } = kind;
        public bool Open { get; set; } = true;
        public List<SeedLicense> Licenses { get; } = new();
        public List<Installation> Installations { get; } = new();
    }
    private sealed record Installation(string? LicenseKey, string? AliasLicenseKey, string? Name);
    private sealed record Holder(string? Name, string? Iban, string? Bic, string? CreditorId);
    private sealed record OrderLine(decimal Amount, string? Currency, string? CounterpartyName, string? CounterpartyIban, string? CounterpartyBic,
        string? DebtorName, string? DebtorIban, string? DebtorBic, string? MandateId, DateTime MandateDate, string? EndToEndId, string? Description);
    private sealed record Batch(string? BatchIdentifier, DateTime? ExecutionDate, DateTime? CollectionDate, List<OrderLine>? Lines);
    private sealed record BatchList(List<Batch>? Batches);
    private sealed record OrderRequest(string? License, Holder? Accountholder, BatchList? BatchedPaymentOrder, BatchList? BatchedDirectDebit);
    private sealed record BlockRequest(string? License, Guid RegistrationId);
    private sealed record PreRegistration(List<string>? Licenses, string? BankAccountNumber, string? PreRegistrationType, string? CocNumber,
        string? CompanyName, string? EmailAddress, string? ContactName, Guid? Psd2RegistrationId);
    private sealed record LicensesRequest(Dictionary<string, SeedLicense>? Licenses, Guid LicensesUpdateId);
    private sealed record InstallationsRequest(List<Installation>? SharedInstallations, Guid UpdateId);
}
