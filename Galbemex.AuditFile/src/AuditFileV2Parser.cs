/*
 * Builds an AuditFileContents from an already loaded version 2 audit XML document by walking the
 * root element's children in a fixed order. ParseAuditFile drives the whole run: the header yields
 * the company settings, then the general ledger and the customers and suppliers are read, and last
 * the journals with their transactions, lines and check numbers come from the transactions
 * element. The static helpers share no fields; state flows only through the AuditFileContents
 * object passed down, which the line parser also uses to collect cost centers and projects as a
 * side effect. Coded type values are mapped to enums by their first letter alone, with a fallback
 * when the letter is not recognized.
 */
namespace Galbemex.AuditFile
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Linq;

    using Properties;

    /// <summary>
    /// Used to parse an Audit file version 2.*
    /// </summary>
    public sealed class AuditFileV2Parser : AuditFileVersionParser
    {
        /// <summary>
        /// Parses the specified audit file.
        /// </summary>
        /// <param name="document">The XDocument document.</param>
        /// <returns>The audit file contents.</returns>
        public override AuditFileContents ParseAuditFile(XDocument document)
        {
            // Null is rejected at once, because every static helper below assumes a document with
            // a root element.
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }

            // Version is set to 2 whatever the header text says. Collections not filled below,
            // such as periods and VAT codes, keep their empty constructor lists, and the opening
            // balance properties stay null.
            var auditFileContents = new AuditFileContents { Version = 2 };

            XElement rootElement = document.Root;

            // Company settings are read first because the header is the only part this parser
            // requires: a missing header element throws AuditFileException before any list is
            // touched.
            auditFileContents.GeneralSettings = ParseCompanySettings(rootElement);

            // A missing generalLedger or customersSuppliers section is skipped silently, leaving
            // that list empty.
            ParseLedgerAccounts(auditFileContents, rootElement);
            ParseCustomersSuppliers(auditFileContents, rootElement);

            // Without a transactions element, Journals stays empty and TransactionsCheckNumbers
            // stays null, so callers must allow for a null check numbers object.
            XElement transactionsElement = rootElement.Element("transactions");
            if (transactionsElement != null)
            {
                // Journals are parsed before the check numbers. Cost centers and projects are also
                // collected inside this call from the transaction lines, so those two lists are
                // filled only when this branch runs.
                ParseJournals(auditFileContents, transactionsElement);
                auditFileContents.TransactionsCheckNumbers = ParseCheckNumbers(transactionsElement);
            }

            return auditFileContents;
        }

        /// <summary>
        /// Parses the company settings.
        /// </summary>
        /// <param name="document">The document.</param>
        /// <returns>The company settings.</returns>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "No complex code, works fine as is.")]
        private static CompanySettings ParseCompanySettings(XElement document)
        {
            var companySettings = new CompanySettings();

            // The header element is mandatory; the fields read from it below pass through
            // GetElementValue with no further validation here.
            XElement headerElement = document.Element("header") ?? throw new AuditFileException(Resources.ExceptionMissingHeader);
            companySettings.CompanyIdentification = GetElementValue(headerElement, "companyID");
            companySettings.CompanyName = GetElementValue(headerElement, "companyName");
            companySettings.VatRegistrationNumber = GetElementValue(headerElement, "taxRegistrationNr");

            // The flat header fields fill only the street name, postal code and city of a fresh
            // Address. The other address parts stay null, which still lets HasCompleteAddress
            // return true when street and city are present.
            companySettings.StreetAddress = new Address();
            companySettings.StreetAddress.StreetName = GetElementValue(headerElement, "companyAddress");
            companySettings.StreetAddress.PostalCode = GetElementValue(headerElement, "companyPostalCode");
            companySettings.StreetAddress.City = GetElementValue(headerElement, "companyCity");

            companySettings.FiscalYear = GetElementValue(headerElement, "fiscalYear");
            // Start and end dates are taken as given; nothing here checks that the start precedes
            // the end or that either matches the fiscal year text.
            companySettings.StartDate = GetDateValue(headerElement, "startDate");
            companySettings.EndDate = GetDateValue(headerElement, "endDate");
            companySettings.CurrencyCode = GetElementValue(headerElement, "currencyCode");
            companySettings.SoftwareDescription = GetElementValue(headerElement, "productID");
            companySettings.SoftwareVersion = GetElementValue(headerElement, "productVersion");

            return companySettings;
        }

        /// <summary>
        /// Parses the ledger accounts.
        /// </summary>
        /// <param name="auditFileContents">The audit file contents.</param>
        /// <param name="document">The document.</param>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "No complex code, works fine as is.")]
        private static void ParseLedgerAccounts(AuditFileContents auditFileContents, XElement document)
        {
            XElement ledgerAccountsElement = document.Element("generalLedger");
            if (ledgerAccountsElement == null)
            {
                return;
            }

            // Each ledgerAccount child becomes one Ledger, appended in document order; repeated
            // account ids are kept as separate entries.
            foreach (XElement ledgerAccountElement in ledgerAccountsElement.Elements("ledgerAccount"))
            {
                var ledgerAccount = new Ledger();
                ledgerAccount.AccountId = GetElementValue(ledgerAccountElement, "accountID");
                ledgerAccount.Description = GetElementValue(ledgerAccountElement, "accountDesc");
                ledgerAccount.LedgerAccountTypeCode = GetElementValue(ledgerAccountElement, "accountType");
                // Only the first character of the account type decides, compared
                // case-insensitively: "b…" gives Balance, "v…" gives Income and anything else
                // Unknown, while the full raw text is kept in LedgerAccountTypeCode. An empty type
                // string makes Substring throw ArgumentOutOfRangeException.
                switch (ledgerAccount.LedgerAccountTypeCode.Substring(0, 1).ToUpperInvariant())
                {
                    case "B":
                        ledgerAccount.LedgerAccountType = AccountType.Balance;
                        break;

                    case "V":
                        ledgerAccount.LedgerAccountType = AccountType.Income;
                        break;

                    default:
                        ledgerAccount.LedgerAccountType = AccountType.Unknown;
                        break;
                }

                ledgerAccount.LeadCode = GetElementValue(ledgerAccountElement, "leadCode");
                ledgerAccount.LeadDescription = GetElementValue(ledgerAccountElement, "leadDescription");

                // The account is added only after all its fields are set, so the list never holds
                // a half-filled Ledger.
                auditFileContents.LedgerAccounts.Add(ledgerAccount);
            }
        }

        /// <summary>
        /// Parses the customers suppliers.
        /// </summary>
        /// <param name="auditFileContents">The audit file contents.</param>
        /// <param name="document">The document.</param>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "No complex code, works fine as is.")]
        private static void ParseCustomersSuppliers(AuditFileContents auditFileContents, XElement document)
        {
            XElement customersSuppliersElement = document.Element("customersSuppliers");
            if (customersSuppliersElement == null)
            {
                return;
            }

            // One CustomerSupplier is built per customerSupplier child and appended in document
            // order.
            foreach (XElement customerSupplierElement in customersSuppliersElement.Elements("customerSupplier"))
            {
                var customerSupplier = new CustomerSupplier();
                customerSupplier.Id = GetElementValue(customerSupplierElement, "custSupID");
                customerSupplier.Name = GetElementValue(customerSupplierElement, "companyName");
                customerSupplier.Contact = GetElementValue(customerSupplierElement, "contact");
                customerSupplier.Telephone = GetElementValue(customerSupplierElement, "telephone");
                customerSupplier.Fax = GetElementValue(customerSupplierElement, "fax");
                customerSupplier.Email = GetElementValue(customerSupplierElement, "eMail");
                customerSupplier.Website = GetElementValue(customerSupplierElement, "website");
                customerSupplier.VatNR = GetElementValue(customerSupplierElement, "taxRegistrationNr");
                var relationType = GetElementValue(customerSupplierElement, "type");
                // Only the first letter counts, case-insensitively: "B" and any unrecognized
                // letter both give Both, "D" gives Customer and "C" gives Supplier, so an
                // unexpected value is never rejected and cannot be told apart from "B" afterwards.
                switch (relationType.Substring(0, 1).ToUpperInvariant())
                {
                    case "B":
                        customerSupplier.RelationType = CustomerSupplierType.Both;
                        break;
                    case "D":
                        customerSupplier.RelationType = CustomerSupplierType.Customer;
                        break;
                    case "C":
                        customerSupplier.RelationType = CustomerSupplierType.Supplier;
                        break;
                    default:
                        customerSupplier.RelationType = CustomerSupplierType.Both;
                        break;
                }

                // Both addresses are parsed even when their elements are absent, so StreetAddress
                // and PostalAddress are never null afterwards.
                XElement streetAddressElement = customerSupplierElement.Element("streetAddress");
                customerSupplier.StreetAddress = ParseAddress(streetAddressElement);
                XElement postalAddressElement = customerSupplierElement.Element("postalAddress");
                customerSupplier.PostalAddress = ParseAddress(postalAddressElement);

                auditFileContents.CustomersSuppliers.Add(customerSupplier);
            }
        }

        /// <summary>
        /// Parses the address.
        /// </summary>
        /// <param name="addressElement">The address element.</param>
        /// <returns>The parsed address.</returns>
        private static Address ParseAddress(XElement addressElement)
        {
            // An absent element yields an Address with every property null, for which
            // HasCompleteAddress returns false.
            var address = new Address();
            if (addressElement != null)
            {
                // The street name is taken from the child element named "address".
                address.StreetName = GetElementValue(addressElement, "address");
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
        /// Parses the journals.
        /// </summary>
        /// <param name="auditFileContents">The audit file contents.</param>
        /// <param name="transactionsElement">The transactions element.</param>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "No complex code, works fine as is.")]
        private static void ParseJournals(AuditFileContents auditFileContents, XElement transactionsElement)
        {
            // Each journal is built in full, transactions and lines included, before it is
            // appended, so every Journal in the list is complete once added.
            foreach (XElement journalElement in transactionsElement.Elements("journal"))
            {
                var journal = new Journal();
                journal.JournalId = GetElementValue(journalElement, "journalID");
                journal.Description = GetElementValue(journalElement, "description");
                journal.DailyJournalType = GetJournalType(journalElement);

                ParseTransactions(journal, journalElement, auditFileContents);

                auditFileContents.Journals.Add(journal);
            }
        }

        /// <summary>
        /// Maps a journal's type text to JournalType by its first character, case-insensitively;
        /// for example "s…" gives Sales and "t…" gives Production. Unknown letters fall back to
        /// Memorial, the same result as "M", so an unrecognized type cannot be told apart from a
        /// memorial journal afterwards. An empty type string makes Substring throw, as in the other
        /// first-letter switches.
        /// </summary>
        private static JournalType GetJournalType(XElement journalElement)
        {
            JournalType journalType;
            var typeElementString = GetElementValue(journalElement, "type");
            switch (typeElementString.Substring(0, 1).ToUpperInvariant())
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

                default:
                    journalType = JournalType.Memorial;
                    break;
            }

            return journalType;
        }

        /// <summary>
        /// Parses the transactions.
        /// </summary>
        /// <param name="journal">The journal.</param>
        /// <param name="document">The document.</param>
        /// <param name="auditFileContents">The audit file contents.</param>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "No complex code, works fine as is.")]
        private static void ParseTransactions(Journal journal, XElement document, AuditFileContents auditFileContents)
        {
            // Transactions are read in document order, and each one gets its lines attached before
            // it is added to the journal.
            foreach (XElement transactionElement in document.Elements("transaction"))
            {
                var transaction = new Transaction();
                transaction.TransactionNumber = GetElementValue(transactionElement, "transactionID");
                transaction.Description = GetElementValue(transactionElement, "description");
                // The period is read through GetNumberValue and is not checked here against the
                // fiscal year or any period list.
                transaction.PeriodNumber = GetNumberValue(transactionElement, "period");
                transaction.TransactionDate = GetDateValue(transactionElement, "transactionDate");

                // The contents object is passed down only so that cost center and project ids
                // found on lines can be recorded.
                ParseTransactionLines(transaction, transactionElement, auditFileContents);

                journal.Transactions.Add(transaction);
            }
        }

        /// <summary>
        /// Parses the transaction lines.
        /// </summary>
        /// <param name="transaction">The transaction.</param>
        /// <param name="document">The document.</param>
        /// <param name="auditFileContents">The audit file contents.</param>
        private static void ParseTransactionLines(Transaction transaction, XElement document, AuditFileContents auditFileContents)
        {
            foreach (XElement transactionLineElement in document.Elements("line"))
            {
                var transactionLine = new TransactionLine();
                transactionLine.TransactionLineNumber = GetElementValue(transactionLineElement, "recordID");
                transactionLine.AccountId = GetElementValue(transactionLineElement, "accountID");
                transactionLine.DocumentReference = GetElementValue(transactionLineElement, "documentID");
                transactionLine.EffectiveDate = GetDateValue(transactionLineElement, "effectiveDate");
                transactionLine.Description = GetElementValue(transactionLineElement, "description");

                // When neither debitAmount nor creditAmount is present, Amount stays zero and
                // TransactionAmountType keeps its default value.
                decimal amount = default(decimal);
                var debitAmountValue = GetDecimalValue(transactionLineElement, "debitAmount");
                if (debitAmountValue != null)
                {
                    amount = debitAmountValue.Value;
                    transactionLine.TransactionAmountType = AmountType.Debit;
                }

                // Credit is read after debit, so a line carrying both ends up as a credit:
                // debitAmount 100 and creditAmount 40 give Amount 40 with type Credit. The sign of
                // the value is not changed; the direction is carried by TransactionAmountType.
                var creditAmountValue = GetDecimalValue(transactionLineElement, "creditAmount");
                if (creditAmountValue != null)
                {
                    amount = creditAmountValue.Value;
                    transactionLine.TransactionAmountType = AmountType.Credit;
                }

                transactionLine.Amount = amount;

                transactionLine.CustomerSupplierId = GetElementValue(transactionLineElement, "custSupID");
                // InvoiceReference is read from the same documentID element as DocumentReference
                // above, so both hold the same value.
                transactionLine.InvoiceReference = GetElementValue(transactionLineElement, "documentID");

                // This parser builds cost centers and projects only from the costDesc and
                // projectDesc text found on lines, with that text used as both id and description.
                transactionLine.CostId = GetElementValue(transactionLineElement, "costDesc");
                UpdateBasicData(auditFileContents.CostCenters, transactionLine.CostId);

                transactionLine.ProjectId = GetElementValue(transactionLineElement, "projectDesc");
                UpdateBasicData(auditFileContents.Projects, transactionLine.ProjectId);

                // Lines keep their document order within the transaction.
                transaction.Lines.Add(transactionLine);
            }
        }

        /// <summary>
        /// Updates the basic data.
        /// </summary>
        /// <param name="basicDataList">The basic data list.</param>
        /// <param name="basicItem">The basic item.</param>
        private static void UpdateBasicData(IList<BasicType> basicDataList, string basicItem)
        {
            // Lines with a null or empty cost or project value add nothing.
            if (string.IsNullOrEmpty(basicItem))
            {
                return;
            }

            // A new BasicType is built on every call, so whether Contains filters repeats depends
            // on how BasicType defines equality; with value equality, ten lines naming the same
            // project add it once, otherwise each line adds its own entry.
            var basicType = new BasicType();
            basicType.Id = basicItem;
            basicType.Description = basicItem;
            if (!basicDataList.Contains(basicType))
            {
                basicDataList.Add(basicType);
            }
        }

        /// <summary>
        /// Parses the check numbers for the journal entries.
        /// </summary>
        /// <param name="transactionsElement">The transactions element.</param>
        /// <returns>The check umbers.</returns>
        private static CheckNumbers ParseCheckNumbers(XElement transactionsElement)
        {
            // The check numbers are copied straight from the transactions element and are not
            // compared here with the lines actually parsed, so callers can check the totals
            // themselves.
            return new CheckNumbers
            {
                LinesCount = GetNumberValue(transactionsElement, "numberEntries"),
                TotalDebit = GetDecimalValue(transactionsElement, "totalDebit"),
                TotalCredit = GetDecimalValue(transactionsElement, "totalCredit")
            };
        }
    }
}
