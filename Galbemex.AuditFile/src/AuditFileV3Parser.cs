/*
 * Turns a version 3 audit file, already loaded as an XDocument, into one AuditFileContents object.
 * ParseAuditFile reads the root's xmlns attribute as the namespace, requires header and company
 * elements, and then fills the result section by section: ledger accounts, customers and
 * suppliers, VAT codes, periods, an optional opening balance, optional journals with their
 * transactions, and cost centers and projects. Structural elements are found with that namespace,
 * while leaf values go through the base class readers, which use each element's own default
 * namespace. Any exception ends the whole parse, so partly filled contents are never returned.
 */
using System;
using System.Linq;
using System.Xml.Linq;

namespace Galbemex.AuditFile
{
    /// <summary>
    /// Parses audit files conforming to version 3 of the specification.
    /// </summary>
    public sealed class AuditFileV3Parser : AuditFileVersionParser
    {
        /// <summary>
        /// Reads an audit file.
        /// </summary>
        /// <param name="document">Audit file to read.</param>
        /// <returns>An AuditFileContents object.</returns>
        public override AuditFileContents ParseAuditFile(XDocument document)
        {
            // The null check runs before any other work, so a null document fails with
            // ArgumentNullException rather than an AuditFileException.
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }

            var auditFileContents = new AuditFileContents();
            // The version is set from this parser's type and is not read from the file.
            auditFileContents.Version = 3;

            // A root without an xmlns attribute raises an AuditFileException here. Every later
            // Element or Elements call prefixes its name with this namespace, so child elements in
            // any other namespace are not found.
            XNamespace ns = GetXmlNamespace(document);
            var rootElement = document.Root;

            // Company settings are read first, so a missing header or company element fails before
            // any ledger, relation or journal data is touched.
            auditFileContents.GeneralSettings = ParseCompanySettings(rootElement, ns);

            // The company element is looked up again for the section parsers. It cannot be missing
            // here, because ParseCompanySettings has already thrown in that case.
            var companyElement = GetCompany(rootElement, ns);

            // Each section parser appends to a collection on auditFileContents. If any of them
            // throws, for example on a ledger account without an accID, the exception leaves
            // ParseAuditFile and the partly filled object is discarded.
            ParseLedgerAccounts(auditFileContents, companyElement, ns);
            ParseCustomersSuppliers(auditFileContents, companyElement, ns);
            ParseVatCodes(auditFileContents, companyElement, ns);
            ParsePeriods(auditFileContents, companyElement, ns);

            // The opening balance is optional. When the element is absent, both
            // OpeningBalanceJournal and OpeningBalanceCheckNumbers are left unassigned.
            var openingBalanceElement = companyElement.Element(ns + "openingBalance");
            if (openingBalanceElement != null)
            {
                auditFileContents.OpeningBalanceJournal = ParseOpeningBalance(openingBalanceElement, ns);
                // The check numbers are the linesCount, totalDebit and totalCredit children of the
                // same openingBalance element that holds the lines.
                auditFileContents.OpeningBalanceCheckNumbers = ParseCheckNumbers(openingBalanceElement);
            }

            // Transactions are optional as well. Without them, no journals are added and
            // TransactionsCheckNumbers stays unassigned.
            var transactionsElement = companyElement.Element(ns + "transactions");
            if (transactionsElement != null)
            {
                ParseJournals(auditFileContents, transactionsElement, ns);
                auditFileContents.TransactionsCheckNumbers = ParseCheckNumbers(transactionsElement);
            }

            // Cost centers and projects come from the basics list inside generalLedger, which
            // ParseBasics finds again on its own. It is independent of the ledger account loop.
            ParseBasics(companyElement, auditFileContents, ns);

            return auditFileContents;
        }

        /// <summary>
        /// Despite its name, the document parameter is the root element, and both header and
        /// company are looked up as its direct children.
        /// </summary>
        private static CompanySettings ParseCompanySettings(XElement document, XNamespace ns)
        {
            var generalSettings = new CompanySettings();
            // A missing header raises an AuditFileException, because every value below depends on
            // it.
            XElement headerElement = document.Element(ns + "header") ?? throw new AuditFileException(Properties.Resources.ExceptionMissingHeader);
            // String fields such as fiscalYear and curCode come back as null when their element is
            // missing, and that null is stored as is.
            generalSettings.FiscalYear = GetElementValue(headerElement, "fiscalYear");
            // Both dates are required and must use the yyyy-MM-dd format. A missing element
            // surfaces as ArgumentNullException from ParseDateValue, and a malformed value
            // surfaces as an AuditFileException.
            generalSettings.StartDate = GetDateValue(headerElement, "startDate");
            generalSettings.EndDate = GetDateValue(headerElement, "endDate");
            generalSettings.CurrencyCode = GetElementValue(headerElement, "curCode");
            generalSettings.SoftwareDescription = GetElementValue(headerElement, "softwareDesc");
            generalSettings.SoftwareVersion = GetElementValue(headerElement, "softwareVersion");

            var companyElement = GetCompany(document, ns);
            generalSettings.CompanyIdentification = GetElementValue(companyElement, "companyIdent");
            generalSettings.CompanyName = GetElementValue(companyElement, "companyName");
            generalSettings.VatRegistrationCountry = GetElementValue(companyElement, "taxRegistrationCountry");
            generalSettings.VatRegistrationNumber = GetElementValue(companyElement, "taxRegIdent");
            // Neither address element has to exist. ParseAddress turns a missing one into an empty
            // Address.
            var streetAddressElement = companyElement.Element(ns + "streetAddress");

            // Because ParseAddress returns an empty object for a null element, StreetAddress and
            // PostalAddress are always non-null.
            generalSettings.StreetAddress = ParseAddress(streetAddressElement);
            generalSettings.PostalAddress = ParseAddress(companyElement.Element(ns + "postalAddress"));

            return generalSettings;
        }

        private static XElement GetCompany(XElement document, XNamespace ns)
        {
            // Throws an AuditFileException when the root has no company child. Both
            // ParseCompanySettings and ParseAuditFile rely on this check.
            return document.Element(ns + "company") ?? throw new AuditFileException(Properties.Resources.ExceptionMissingCompany);
        }

        /// <summary>
        /// Always returns a new Address. For a null element, every field keeps its default value,
        /// so callers never need to handle a null address.
        /// </summary>
        private static Address ParseAddress(XElement addressElement)
        {
            Address address = new Address();
            if (addressElement != null)
            {
                // XML names are case sensitive, so the lowercase streetname must match the file
                // exactly. An element spelled streetName would leave StreetName null.
                address.StreetName = GetElementValue(addressElement, "streetname");
                address.Number = GetElementValue(addressElement, "number");
                address.Extension = GetElementValue(addressElement, "numberExtension");
                address.Property = GetElementValue(addressElement, "property");
                address.City = GetElementValue(addressElement, "city");
                address.PostalCode = GetElementValue(addressElement, "postalCode");
                address.Region = GetElementValue(addressElement, "region");
                address.Country = GetElementValue(addressElement, "country");
            }

            return address;
        }

        /// <summary>
        /// Reads each ledgerAccount under generalLedger in document order. A missing generalLedger
        /// simply adds no accounts.
        /// </summary>
        private static void ParseLedgerAccounts(AuditFileContents auditFileContents, XElement document, XNamespace ns)
        {
            XElement generalLedgerElement = document.Element(ns + "generalLedger");
            if (generalLedgerElement != null)
            {
                foreach (XElement ledgerAccountElement in generalLedgerElement.Elements(ns + "ledgerAccount"))
                {
                    Ledger ledger = new Ledger();

                    ledger.AccountId = GetElementValue(ledgerAccountElement, "accID");
                    ledger.Description = GetElementValue(ledgerAccountElement, "accDesc");
                    // Only B and P are recognised. Any other code, or a missing accTp, gives
                    // AccountType.Unknown instead of an error.
                    switch (GetElementValue(ledgerAccountElement, "accTp"))
                    {
                        case "B":
                            ledger.LedgerAccountType = AccountType.Balance;
                            break;
                        case "P":
                            ledger.LedgerAccountType = AccountType.Income;
                            break;
                        default:
                            ledger.LedgerAccountType = AccountType.Unknown;
                            break;
                    }

                    ledger.LeadCode = GetElementValue(ledgerAccountElement, "leadCode");
                    ledger.LeadDescription = GetElementValue(ledgerAccountElement, "leadDescription");
                    // Validation runs before Add, so a ledger without an account id is never
                    // stored. Accounts read before it remain in the collection, but the exception
                    // discards the whole result.
                    ValidateLedger(ledger);
                    auditFileContents.LedgerAccounts.Add(ledger);
                }
            }
        }

        /// <summary>
        /// The parameter order is the reverse of the other section parsers, with the company
        /// element first and the contents second.
        /// </summary>
        private static void ParseBasics(XElement document, AuditFileContents auditFileContents, XNamespace ns)
        {
            // Only these two basicType codes are kept. Entries of any other type are skipped
            // without error.
            string[] validTypes = new string[] { "02", "04" };

            XElement generalLedgerElement = document.Element(ns + "generalLedger");
            if (generalLedgerElement == null)
            {
                return;
            }

            XElement basicsElement = generalLedgerElement.Element(ns + "basics");
            if (basicsElement == null)
            {
                return;
            }

            // For example, a basic with basicType 02 and basicID K1 becomes a BasicType with Id K1
            // in CostCenters, type 04 goes to Projects, and type 03 is ignored.
            foreach (XElement basicElement in basicsElement.Elements(ns + "basic"))
            {
                string basicType = GetElementValue(basicElement, "basicType");
                if (validTypes.Contains(basicType))
                {
                    var basicTypeModel = new BasicType();
                    basicTypeModel.Id = GetElementValue(basicElement, "basicID");
                    basicTypeModel.Description = GetElementValue(basicElement, "basicDesc");

                    switch (basicType)
                    {
                        case "02":
                            auditFileContents.CostCenters.Add(basicTypeModel);
                            break;
                        case "04":
                            auditFileContents.Projects.Add(basicTypeModel);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds one CustomerSupplier per customerSupplier element, including its addresses and
        /// bank accounts. Without a customersSuppliers element the collection is left untouched.
        /// </summary>
        private static void ParseCustomersSuppliers(AuditFileContents auditFileContents, XElement document, XNamespace ns)
        {
            XElement customersSuppliersElement = document.Element(ns + "customersSuppliers");
            if (customersSuppliersElement != null)
            {
                foreach (XElement customerSupplierElement in customersSuppliersElement.Elements(ns + "customerSupplier"))
                {
                    CustomerSupplier customerSupplier = new CustomerSupplier();

                    customerSupplier.Id = GetElementValue(customerSupplierElement, "custSupID");
                    customerSupplier.Name = GetElementValue(customerSupplierElement, "custSupName");
                    customerSupplier.Contact = GetElementValue(customerSupplierElement, "contact");
                    customerSupplier.Telephone = GetElementValue(customerSupplierElement, "telephone");
                    customerSupplier.Fax = GetElementValue(customerSupplierElement, "fax");
                    customerSupplier.Email = GetElementValue(customerSupplierElement, "eMail");
                    customerSupplier.Website = GetElementValue(customerSupplierElement, "website");
                    customerSupplier.CommerceNumber = GetElementValue(customerSupplierElement, "commerceNr");
                    customerSupplier.VatRegistrationCountry = GetElementValue(customerSupplierElement, "taxRegistrationCountry");
                    customerSupplier.VatNR = GetElementValue(customerSupplierElement, "taxRegIdent");

                    var relationTypeString = GetElementValue(customerSupplierElement, "custSupTp");
                    // An unknown or missing custSupTp falls back to Both, the same result as an
                    // explicit B, so the two cases cannot be told apart afterwards.
                    switch (relationTypeString)
                    {
                        case "B":
                            customerSupplier.RelationType = CustomerSupplierType.Both;
                            break;
                        case "C":
                            customerSupplier.RelationType = CustomerSupplierType.Customer;
                            break;
                        case "O":
                            customerSupplier.RelationType = CustomerSupplierType.Other;
                            break;
                        case "S":
                            customerSupplier.RelationType = CustomerSupplierType.Supplier;
                            break;
                        default:
                            customerSupplier.RelationType = CustomerSupplierType.Both;
                            break;
                    }

                    // The same variable is reused for both address lookups. Each result goes
                    // through ParseAddress, so a relation without addresses still gets two empty
                    // Address objects.
                    var addressElement = customerSupplierElement.Element(ns + "streetAddress");
                    customerSupplier.StreetAddress = ParseAddress(addressElement);
                    addressElement = customerSupplierElement.Element(ns + "postalAddress");
                    customerSupplier.PostalAddress = ParseAddress(addressElement);
                    // Bank accounts are added to the relation before the relation itself is added
                    // to the contents.
                    ParseBankAccounts(customerSupplier, customerSupplierElement, ns);

                    auditFileContents.CustomersSuppliers.Add(customerSupplier);
                }
            }
        }

        /// <summary>
        /// Every bankAccount child becomes a BankAccount. A relation without any keeps an empty
        /// BankAccounts collection, with nothing added.
        /// </summary>
        private static void ParseBankAccounts(CustomerSupplier customerSupplier, XElement document, XNamespace ns)
        {
            foreach (XElement bankAccountElement in document.Elements(ns + "bankAccount"))
            {
                var bankAccount = new BankAccount();
                bankAccount.BankAccountNumber = GetElementValue(bankAccountElement, "bankAccNr");
                bankAccount.BankIdentifierCode = GetElementValue(bankAccountElement, "bankIdCd");
                customerSupplier.BankAccounts.Add(bankAccount);
            }
        }

        /// <summary>
        /// Reads each vatCode and derives its transaction type from which account element is
        /// present, not from a type code in the file.
        /// </summary>
        private static void ParseVatCodes(AuditFileContents auditFileContents, XElement document, XNamespace ns)
        {
            XElement vatCodesElement = document.Element(ns + "vatCodes");
            if (vatCodesElement != null)
            {
                foreach (XElement vatCodeElement in vatCodesElement.Elements(ns + "vatCode"))
                {
                    VatCode vatCode = new VatCode();

                    vatCode.Id = GetElementValue(vatCodeElement, "vatID");
                    vatCode.Description = GetElementValue(vatCodeElement, "vatDesc");
                    // Undefined remains the type when neither account element exists, and in that
                    // case LedgerAccount stays null.
                    vatCode.VatTransactionType = VatType.Undefined;
                    vatCode.LedgerAccount = GetElementValue(vatCodeElement, "vatToPayAccID");
                    // vatToPayAccID takes precedence. If it is present, even with empty content
                    // (which yields an empty string, not null), the code becomes Sales, and
                    // vatToClaimAccID is never read.
                    if (vatCode.LedgerAccount != null)
                    {
                        vatCode.VatTransactionType = VatType.Sales;
                    }
                    else
                    {
                        // Only without a pay account is the claim account tried. A code with just
                        // vatToClaimAccID becomes Purchase with that account id.
                        vatCode.LedgerAccount = GetElementValue(vatCodeElement, "vatToClaimAccID");
                        if (vatCode.LedgerAccount != null)
                        {
                            vatCode.VatTransactionType = VatType.Purchase;
                        }
                    }

                    auditFileContents.VatCodes.Add(vatCode);
                }
            }
        }

        /// <summary>
        /// Each period needs a numeric periodNumber and both period dates. Any of them missing or
        /// malformed aborts the parse, while periodDesc may be absent.
        /// </summary>
        private static void ParsePeriods(AuditFileContents auditFileContents, XElement document, XNamespace ns)
        {
            XElement periodsElement = document.Element(ns + "periods");
            if (periodsElement != null)
            {
                foreach (XElement periodElement in periodsElement.Elements(ns + "period"))
                {
                    Period period = new Period();

                    period.PeriodNumber = GetNumberValue(periodElement, "periodNumber");
                    period.Description = GetElementValue(periodElement, "periodDesc");
                    period.StartDate = GetDateValue(periodElement, "startDatePeriod");
                    period.EndDate = GetDateValue(periodElement, "endDatePeriod");

                    auditFileContents.Periods.Add(period);
                }
            }
        }

        /// <summary>
        /// Shared by the opening balance and transactions sections. linesCount is required and must
        /// be an int, while the two totals are nullable and stay null when absent.
        /// </summary>
        private static CheckNumbers ParseCheckNumbers(XElement transactionsElement)
        {
            return new CheckNumbers()
            {
                LinesCount = GetNumberValue(transactionsElement, "linesCount"),
                TotalDebit = GetDecimalValue(transactionsElement, "totalDebit"),
                TotalCredit = GetDecimalValue(transactionsElement, "totalCredit")
            };
        }

        /// <summary>
        /// Journals are built in document order. Each journal's transactions and lines are parsed
        /// completely before the journal is added.
        /// </summary>
        private static void ParseJournals(AuditFileContents auditFileContents, XElement transactionsElement, XNamespace ns)
        {
            foreach (XElement journalElement in transactionsElement.Elements(ns + "journal"))
            {
                Journal journal = new Journal();
                journal.JournalId = GetElementValue(journalElement, "jrnID");
                journal.Description = GetElementValue(journalElement, "desc");
                journal.OffsetAccount = GetElementValue(journalElement, "offsetAccID");
                journal.BankAccountNumber = GetElementValue(journalElement, "bankAccNr");
                // The type code is mapped through GetJournalType, so an unrecognised code never
                // fails here.
                journal.DailyJournalType = GetJournalType(journalElement);

                ParseTransactions(journal, journalElement, ns);

                auditFileContents.Journals.Add(journal);
            }
        }

        /// <summary>
        /// Maps the single-letter jrnTp code to a JournalType.
        /// </summary>
        private static JournalType GetJournalType(XElement journalElement)
        {
            JournalType journalType;

            switch (GetElementValue(journalElement, "jrnTp"))
            {
                case "B":
                    journalType = JournalType.Bank;
                    break;
                case "C":
                    journalType = JournalType.Cash;
                    break;
                case "G":
                    journalType = JournalType.Goods;
                    break;
                case "M":
                    journalType = JournalType.Memorial;
                    break;
                case "O":
                    journalType = JournalType.OpeningBalance;
                    break;
                case "P":
                    journalType = JournalType.Purchases;
                    break;
                case "S":
                    journalType = JournalType.Sales;
                    break;
                case "T":
                    journalType = JournalType.Production;
                    break;
                case "Y":
                    journalType = JournalType.Payroll;
                    break;
                case "Z":
                    journalType = JournalType.Other;
                    break;
                // An unknown or missing jrnTp is treated as Memorial, the same result as an
                // explicit M.
                default:
                    journalType = JournalType.Memorial;
                    break;
            }

            return journalType;
        }

        /// <summary>
        /// Each transaction requires periodNumber and trDt. Its amount is nullable, and a missing
        /// amntTp counts as Debit.
        /// </summary>
        private static void ParseTransactions(Journal journal, XElement document, XNamespace ns)
        {
            foreach (XElement transactionElement in document.Elements(ns + "transaction"))
            {
                Transaction transaction = new Transaction();
                transaction.TransactionNumber = GetElementValue(transactionElement, "nr");
                transaction.Description = GetElementValue(transactionElement, "desc");
                transaction.PeriodNumber = GetNumberValue(transactionElement, "periodNumber");
                transaction.TransactionDate = GetDateValue(transactionElement, "trDt");
                transaction.TransactionAmount = GetDecimalValue(transactionElement, "amnt");
                transaction.TransactionAmountType = GetAmountType(transactionElement, "amntTp");

                // Lines are attached to the transaction before it is added to the journal, so each
                // stored transaction already carries all of its lines.
                ParseTransactionLines(transaction, transactionElement, ns);

                journal.Transactions.Add(transaction);
            }
        }

        /// <summary>
        /// Builds each trLine. Only nr, accID and the other string fields may be missing without
        /// error; effDate is mandatory.
        /// </summary>
        private static void ParseTransactionLines(Transaction transaction, XElement document, XNamespace ns)
        {
            foreach (XElement transactionLineElement in document.Elements(ns + "trLine"))
            {
                TransactionLine transactionLine = new TransactionLine();
                transactionLine.TransactionLineNumber = GetElementValue(transactionLineElement, "nr");
                transactionLine.AccountId = GetElementValue(transactionLineElement, "accID");
                transactionLine.DocumentReference = GetElementValue(transactionLineElement, "docRef");
                transactionLine.EffectiveDate = GetDateValue(transactionLineElement, "effDate");
                transactionLine.Description = GetElementValue(transactionLineElement, "desc");
                transactionLine.Amount = GetDecimalValue(transactionLineElement, "amnt");
                transactionLine.TransactionAmountType = GetAmountType(transactionLineElement, "amntTp");
                transactionLine.CustomerSupplierId = GetElementValue(transactionLineElement, "custSupID");
                transactionLine.InvoiceReference = GetElementValue(transactionLineElement, "invRef");
                transactionLine.CostId = GetElementValue(transactionLineElement, "costID");
                transactionLine.ProjectId = GetElementValue(transactionLineElement, "projID");

                // VatSpecification and CurrencyAmount are null when the line has no vat or
                // currency child, so callers must check for null.
                transactionLine.VatSpecification = ParseVatSpecification(transactionLineElement, ns);
                transactionLine.CurrencyAmount = ParseCurrencyAmount(transactionLineElement, ns);

                transaction.Lines.Add(transactionLine);
            }
        }

        /// <summary>
        /// Combines the opening balance date, its lines and any subledgers. opBalDate is required
        /// through GetDateValue.
        /// </summary>
        private static OpeningBalance ParseOpeningBalance(XElement openingBalanceElement, XNamespace ns)
        {
            OpeningBalance openingBalance = new OpeningBalance();
            openingBalance.OpeningBalanceDate = GetDateValue(openingBalanceElement, "opBalDate");
            // The line list is always a new list and empty when there are no obLine elements, so
            // OpeningBalanceLines is never null.
            openingBalance.OpeningBalanceLines = ParseOpeningBalanceLines(openingBalanceElement, ns);

            // The subledger list is created only when obSubledgers exists. Otherwise
            // OpeningBalanceSubLedgers is left unassigned rather than set to an empty list.
            var openingBalanceSubledgersElement = openingBalanceElement.Element(ns + "obSubledgers");
            if (openingBalanceSubledgersElement != null)
            {
                openingBalance.OpeningBalanceSubLedgers = new System.Collections.Generic.List<OpeningBalanceSubLedger>();
                foreach (var openingBalanceSubledgerElement in openingBalanceSubledgersElement.Elements(ns + "obSubledger"))
                {
                    openingBalance.OpeningBalanceSubLedgers.Add(
                        ParseOpeningBalanceSubledger(openingBalanceSubledgerElement, ns));
                }
            }

            return openingBalance;
        }

        /// <summary>
        /// Returns a new list in document order. A missing amntTp on a line counts as Debit, as in
        /// GetAmountType.
        /// </summary>
        private static System.Collections.Generic.IList<OpeningBalanceLine> ParseOpeningBalanceLines(XElement openingBalanceElement, XNamespace ns)
        {
            System.Collections.Generic.IList<OpeningBalanceLine> obLines = new System.Collections.Generic.List<OpeningBalanceLine>();

            foreach (XElement openingBalanceLineElement in openingBalanceElement.Elements(ns + "obLine"))
            {
                OpeningBalanceLine openingBalanceLine = new OpeningBalanceLine();
                openingBalanceLine.OpeningBalanceLineNumber = GetElementValue(openingBalanceLineElement, "nr");
                openingBalanceLine.AccountId = GetElementValue(openingBalanceLineElement, "accID");
                openingBalanceLine.Amount = GetDecimalValue(openingBalanceLineElement, "amnt");
                openingBalanceLine.OpeningBalanceAmountType = GetAmountType(openingBalanceLineElement, "amntTp");

                obLines.Add(openingBalanceLine);
            }

            return obLines;
        }

        private static OpeningBalanceSubLedger ParseOpeningBalanceSubledger(XElement openingBalanceSubledgerElement, XNamespace ns)
        {
            // The subledger's linesCount is required, its totals are nullable, an unknown sbType
            // falls back to CustomersSuppliers, and its lines are parsed into their own list.
            return new OpeningBalanceSubLedger()
            {
                SubledgerType = GetSubLedgerType(openingBalanceSubledgerElement, "sbType"),
                Description = GetElementValue(openingBalanceSubledgerElement, "sbDesc"),
                LinesCount = GetNumberValue(openingBalanceSubledgerElement, "linesCount"),
                TotalDebit = GetDecimalValue(openingBalanceSubledgerElement, "totalDebit"),
                TotalCredit = GetDecimalValue(openingBalanceSubledgerElement, "totalCredit"),
                OpeningBalanceSubledgerLines = ParseOpeningBalanceSubledgerLines(openingBalanceSubledgerElement, ns)
            };
        }

        /// <summary>
        /// Builds subledger lines. Both nr and obLineNr are required integers here, unlike the
        /// string nr on opening balance and transaction lines.
        /// </summary>
        private static System.Collections.Generic.IList<SubledgerLine> ParseOpeningBalanceSubledgerLines(XElement openingBalanceSubledgerElement, XNamespace ns)
        {
            System.Collections.Generic.IList<SubledgerLine> subledgerLines = new System.Collections.Generic.List<SubledgerLine>();

            foreach (XElement obSubledgerLineElement in openingBalanceSubledgerElement.Elements(ns + "obSbLine"))
            {
                SubledgerLine subledgerLine = new SubledgerLine();
                subledgerLine.Number = GetNumberValue(obSubledgerLineElement, "nr");
                subledgerLine.OpeningBalanceLineNumber = GetNumberValue(obSubledgerLineElement, "obLineNr");
                subledgerLine.Description = GetElementValue(obSubledgerLineElement, "desc");
                subledgerLine.Amount = GetDecimalValue(obSubledgerLineElement, "amnt");
                subledgerLine.AmountType = GetAmountType(obSubledgerLineElement, "amntTp");
                subledgerLine.DocumentReference = GetElementValue(obSubledgerLineElement, "docRef");
                subledgerLine.CustomerSupplierId = GetElementValue(obSubledgerLineElement, "custSupID");
                subledgerLine.InvoiceReference = GetElementValue(obSubledgerLineElement, "invRef");
                subledgerLine.InvoicePurchaseSalesType = GetInvoicePurchaseSalesType(obSubledgerLineElement, "invPurSalTp");
                // invTp is decoded with the debit and credit mapping, so C gives Credit and every
                // other value gives Debit.
                subledgerLine.InvoiceType = GetAmountType(obSubledgerLineElement, "invTp");

                // The invoice date is optional and is parsed only when present, with the element
                // looked up through ns. When absent, InvoiceDate keeps its default value.
                var invoiceDateElement = obSubledgerLineElement.Element(ns + "invDt");
                if (invoiceDateElement != null)
                {
                    subledgerLine.InvoiceDate = ParseDateValue(invoiceDateElement);
                }

                // The due date follows the same rule as the invoice date: it is parsed only when
                // present, so a missing element does not throw.
                var dueDateElement = obSubledgerLineElement.Element(ns + "invDueDt");
                if (dueDateElement != null)
                {
                    subledgerLine.DueDate = ParseDateValue(dueDateElement);
                }

                // mutTp falls back to Invoice, and an unknown invPurSalTp above falls back to
                // Purchase.
                subledgerLine.MutationType = GetMutationType(obSubledgerLineElement, "mutTp");
                subledgerLine.CostId = GetElementValue(obSubledgerLineElement, "costID");
                subledgerLine.ProjectId = GetElementValue(obSubledgerLineElement, "projID");

                subledgerLines.Add(subledgerLine);
            }

            return subledgerLines;
        }

        /// <summary>
        /// A Vat is allocated up front, but null is returned when there is no vat child. The VAT
        /// amount type falls back to Debit like other amounts.
        /// </summary>
        private static Vat ParseVatSpecification(XElement document, XNamespace ns)
        {
            Vat vat = new Vat();

            var vatSpecificationElement = document.Element(ns + "vat");
            if (vatSpecificationElement == null)
            {
                return null;
            }

            vat.Id = GetElementValue(vatSpecificationElement, "vatID");
            vat.Percentage = GetDecimalValue(vatSpecificationElement, "vatPerc");
            vat.Amount = GetDecimalValue(vatSpecificationElement, "vatAmnt");
            vat.VatAmountType = GetAmountType(vatSpecificationElement, "vatAmntTp");

            return vat;
        }

        /// <summary>
        /// Returns null when the line has no currency child. curAmnt is nullable and stays null
        /// when its element is missing.
        /// </summary>
        private static Currency ParseCurrencyAmount(XElement document, XNamespace ns)
        {
            Currency currency = new Currency();

            var currencyElement = document.Element(ns + "currency");
            if (currencyElement == null)
            {
                return null;
            }

            currency.CurrencyCode = GetElementValue(currencyElement, "curCode");
            currency.CurrencyAmount = GetDecimalValue(currencyElement, "curAmnt");

            return currency;
        }

        /// <summary>
        /// Only C yields Credit. D, any other value and a missing element all yield Debit, so a bad
        /// code can never raise an error.
        /// </summary>
        private static AmountType GetAmountType(XElement element, string elementName)
        {
            AmountType amountType = AmountType.Debit;

            switch (GetElementValue(element, elementName))
            {
                case "C":
                    amountType = AmountType.Credit;
                    break;
                case "D":
                    amountType = AmountType.Debit;
                    break;
            }

            return amountType;
        }

        /// <summary>
        /// Maps the two-letter sbType code. An unknown or missing code keeps the CustomersSuppliers
        /// default, the same as CS.
        /// </summary>
        private static SubledgerType GetSubLedgerType(XElement element, string elementName)
        {
            SubledgerType subledgerType = SubledgerType.CustomersSuppliers;

            switch (GetElementValue(element, elementName))
            {
                case "CS":
                    subledgerType = SubledgerType.CustomersSuppliers;
                    break;
                case "CU":
                    subledgerType = SubledgerType.Customers;
                    break;
                case "SU":
                    subledgerType = SubledgerType.Suppliers;
                    break;
                case "ZZ":
                    subledgerType = SubledgerType.Other;
                    break;
            }

            return subledgerType;
        }

        /// <summary>
        /// Only S gives Sales. Anything else, including a missing element, gives Purchase.
        /// </summary>
        private static InvoicePurchaseSalesType GetInvoicePurchaseSalesType(XElement element, string elementName)
        {
            InvoicePurchaseSalesType invoicePurchaseSalesType = InvoicePurchaseSalesType.Purchase;

            switch (GetElementValue(element, elementName))
            {
                case "P":
                    invoicePurchaseSalesType = InvoicePurchaseSalesType.Purchase;
                    break;
                case "S":
                    invoicePurchaseSalesType = InvoicePurchaseSalesType.Sales;
                    break;
            }

            return invoicePurchaseSalesType;
        }

        /// <summary>
        /// P gives Payment and Z gives Other. I, any other code and a missing element give Invoice.
        /// </summary>
        private static MutationType GetMutationType(XElement element, string elementName)
        {
            MutationType mutationType = MutationType.Invoice;

            switch (GetElementValue(element, elementName))
            {
                case "I":
                    mutationType = MutationType.Invoice;
                    break;
                case "P":
                    mutationType = MutationType.Payment;
                    break;
                case "Z":
                    mutationType = MutationType.Other;
                    break;
            }

            return mutationType;
        }

        private static XNamespace GetXmlNamespace(XDocument document)
        {
            // XName.Get with no namespace matches the root's unprefixed xmlns declaration. Its
            // value is converted to the XNamespace that prefixes all structural lookups.
            return (XNamespace)(document.Root.Attribute(XName.Get("xmlns")) ?? throw new AuditFileException(Properties.Resources.ExceptionMissingXmlns)).Value;
        }

        private static void ValidateLedger(Ledger ledger)
        {
            // Both a missing accID (null) and an empty one are rejected, since a ledger account is
            // only usable with an identifier.
            if (string.IsNullOrEmpty(ledger.AccountId))
            {
                throw new AuditFileException(Properties.Resources.ExceptionMissingLedgerAccount);
            }
        }
    }
}
