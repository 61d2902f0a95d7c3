/*
 * Serialises an AuditFileContents object graph into an XML audit file in the XAF 3.2 namespace,
 * writing each element straight to an XmlWriter without building a document in memory.
 * WriteAuditFile is the entry point: it checks its arguments, opens the root and company elements,
 * then calls one private writer per section in a fixed order, so the call order becomes the
 * element order in the output. WriteAuditFileName wraps it by creating an indented writer for a
 * file path. Most optional strings are skipped when null or whitespace, strings lose trailing
 * whitespace and dates use yyyy-MM-dd. Enum values are mapped to short letter codes; some unknown
 * values fall back to a default and others raise AuditFileException.
 */
using System.Globalization;
using System.IO;
using System.Xml;

namespace Galbemex.AuditFile
{
    using System;
    using System.Collections.Generic;
    using Galbemex.AuditFile.Properties;

    /// <summary>
    ///  Writer for writing XML audit files.
    /// </summary>
	public sealed class AuditFileWriter : IAuditFileWriter
	{
        /// <summary>
        /// Writes the audit file.
        /// </summary>
        /// <param name="auditFileContents">Audit file contents.</param>
        /// <param name="auditFile">Xml writer for the generated audit file.</param>
        public void WriteAuditFile(AuditFileContents auditFileContents, XmlWriter auditFile)
        {
            // Both arguments are checked before anything is written, so a null argument leaves the
            // writer untouched.
            if (auditFileContents == null)
            {
                throw new ArgumentNullException(nameof(auditFileContents));
            }

            if (auditFile == null)
            {
                throw new ArgumentNullException(nameof(auditFile));
            }

            // Write header
            auditFile.WriteStartDocument();
            // The root element carries the namespace URI, and every section below is written
            // inside it.
            auditFile.WriteStartElement("auditfile", "http://www.auditfiles.nl/XAF/3.2");
            // GeneralSettings feeds both the header and the company block, so a null settings
            // object is already rejected here, with the missing-header message, before the company
            // element is opened.
            WriteHeader(auditFileContents.GeneralSettings, auditFile);

            // Write company
            auditFile.WriteStartElement("company");
            // The company element opened just above stays open across all following section
            // writers, so customers and suppliers, ledger, VAT codes, periods, opening balance and
            // transactions are all nested inside it.
            WriteCompany(auditFileContents.GeneralSettings, auditFile);

            // Write customer/suppliers
            WriteCustomersSuppliers(auditFileContents.CustomersSuppliers, auditFile);

            // Write ledger
            WriteLedger(auditFileContents, auditFile);

            // Write vatcodes
            WriteVatCodes(auditFileContents.VatCodes, auditFile);

            // Write periods
            WritePeriods(auditFileContents.Periods, auditFile);

            // Write opening balance
            WriteOpeningBalance(auditFileContents, auditFile);

            // Write transactions
            WriteTransactions(auditFileContents, auditFile);

            // WriteTransactions leaves its transactions element open when it writes journals, so
            // these two calls close either transactions and company, or company and the root.
            // WriteEndDocument then closes anything still open.
            auditFile.WriteEndElement();
            auditFile.WriteEndElement();
            auditFile.WriteEndDocument();
            // Flushing and closing here means the writer passed in cannot be used for further
            // output after this call returns.
            auditFile.Flush();
            auditFile.Close();
        }

        /// <summary>
        /// Creates the file at the given path, or overwrites an existing one, and writes the audit
        /// file to it. Only the name is null-checked here; null contents are rejected inside
        /// WriteAuditFile, after the file has already been created.
        /// </summary>
        public void WriteAuditFileName(AuditFileContents auditFileContents, string auditFileName)
        {
            if (auditFileName == null)
            {
                throw new ArgumentNullException(nameof(auditFileName));
            }

            // The XML declaration is kept and the output is indented for readability. Indentation
            // adds whitespace between elements but does not change any element value.
            var xmlWriterSettings = new XmlWriterSettings { OmitXmlDeclaration = false, Indent = true, NewLineOnAttributes = true };

            // The using block disposes the writer even when WriteAuditFile throws part-way, so a
            // failed run can leave a partially written file on disk.
            using (var writer = XmlWriter.Create(auditFileName, xmlWriterSettings))
            {
                WriteAuditFile(auditFileContents, writer);
            }
        }

        #region Private Methods

        /// <summary>
        /// Writes the header element from the company settings. fiscalYear, curCode, softwareDesc
        /// and softwareVersion are optional, while startDate, endDate and dateCreated are always
        /// present. A null settings object raises AuditFileException before any header output.
        /// </summary>
        private static void WriteHeader(CompanySettings companySettings, XmlWriter auditFile)
        {
            if (companySettings == null)
            {
                throw new AuditFileException(Resources.ExceptionMissingHeader);
            }

            auditFile.WriteStartElement("header");
            if (!string.IsNullOrWhiteSpace(companySettings.FiscalYear))
            {
                auditFile.WriteStartElement("fiscalYear");
                // TrimEnd removes only trailing whitespace, so a value padded as "ABC   " becomes
                // "ABC" while leading spaces are kept. The same pattern applies to every trimmed
                // string in this class.
                auditFile.WriteValue(companySettings.FiscalYear.TrimEnd());
                auditFile.WriteEndElement();
            }

            auditFile.WriteStartElement("startDate");
            // Dates use a fixed yyyy-MM-dd pattern through XmlConvert, so the time of day is
            // dropped and the result does not depend on the current culture.
            auditFile.WriteValue(XmlConvert.ToString(companySettings.StartDate, "yyyy-MM-dd"));
            auditFile.WriteEndElement();

            auditFile.WriteStartElement("endDate");
            auditFile.WriteValue(XmlConvert.ToString(companySettings.EndDate, "yyyy-MM-dd"));
            auditFile.WriteEndElement();

            if (!string.IsNullOrWhiteSpace(companySettings.CurrencyCode))
            {
                auditFile.WriteStartElement("curCode");
                auditFile.WriteValue(companySettings.CurrencyCode.TrimEnd());
                auditFile.WriteEndElement();
            }

            auditFile.WriteStartElement("dateCreated");
            // dateCreated is not taken from the contents but from the local machine date at the
            // time of writing, so two runs on different days over the same data produce different
            // output.
            auditFile.WriteValue(XmlConvert.ToString(DateTime.Today, "yyyy-MM-dd"));
            auditFile.WriteEndElement();

            if (!string.IsNullOrWhiteSpace(companySettings.SoftwareDescription))
            {
                auditFile.WriteStartElement("softwareDesc");
                auditFile.WriteValue(companySettings.SoftwareDescription.TrimEnd());
                auditFile.WriteEndElement();
            }

            if (!string.IsNullOrWhiteSpace(companySettings.SoftwareVersion))
            {
                auditFile.WriteStartElement("softwareVersion");
                auditFile.WriteValue(companySettings.SoftwareVersion.TrimEnd());
                auditFile.WriteEndElement();
            }

            auditFile.WriteEndElement();
        }

        /// <summary>
        /// Writes the children of the company element that WriteAuditFile has already opened; it
        /// neither opens nor closes company itself. Null settings raise AuditFileException with the
        /// missing-company message, although in the normal flow WriteHeader has already rejected
        /// that case.
        /// </summary>
        private static void WriteCompany(CompanySettings companySettings, XmlWriter auditFile)
        {
            if (companySettings == null)
            {
                throw new AuditFileException(Resources.ExceptionMissingCompany);
            }

            // Unlike the other fields, companyIdent is checked only for null, so an empty or
            // whitespace identifier still produces an element whose content is empty after
            // trimming.
            if (companySettings.CompanyIdentification != null)
            {
                auditFile.WriteStartElement("companyIdent");
                auditFile.WriteValue(companySettings.CompanyIdentification.TrimEnd());
                auditFile.WriteEndElement();
            }

            if (!string.IsNullOrWhiteSpace(companySettings.CompanyName))
            {
                auditFile.WriteStartElement("companyName");
                auditFile.WriteValue(companySettings.CompanyName.TrimEnd());
                auditFile.WriteEndElement();
            }

            if (!string.IsNullOrWhiteSpace(companySettings.VatRegistrationCountry))
            {
                auditFile.WriteStartElement("taxRegistrationCountry");
                auditFile.WriteValue(companySettings.VatRegistrationCountry.TrimEnd());
                auditFile.WriteEndElement();
            }

            if (!string.IsNullOrWhiteSpace(companySettings.VatRegistrationNumber))
            {
                auditFile.WriteStartElement("taxRegIdent");
                auditFile.WriteValue(companySettings.VatRegistrationNumber.TrimEnd());
                auditFile.WriteEndElement();
            }

            // An address is written only when it exists and HasCompleteAddress returns true;
            // otherwise the whole streetAddress element is left out rather than written with
            // partial content.
            if (companySettings.StreetAddress != null && companySettings.StreetAddress.HasCompleteAddress())
            {
                auditFile.WriteStartElement("streetAddress");
                WriteAddress(companySettings.StreetAddress, auditFile);
                auditFile.WriteEndElement();
            }

            if (companySettings.PostalAddress != null && companySettings.PostalAddress.HasCompleteAddress())
            {
                auditFile.WriteStartElement("postalAddress");
                WriteAddress(companySettings.PostalAddress, auditFile);
                auditFile.WriteEndElement();
            }
        }

        /// <summary>
        /// Writes the parts of an address into an element that the caller has already opened and
        /// will close. Each part is optional and skipped when null or whitespace, and the parts
        /// that are present always appear in this fixed order. The address must be non-null; both
        /// callers check that first.
        /// </summary>
        private static void WriteAddress(Address address, XmlWriter auditFile)
        {
            if (!string.IsNullOrWhiteSpace(address.StreetName))
            {
                auditFile.WriteStartElement("streetname");
                auditFile.WriteValue(address.StreetName.TrimEnd());
                auditFile.WriteEndElement();
            }

            if (!string.IsNullOrWhiteSpace(address.Number))
            {
                auditFile.WriteStartElement("number");
                auditFile.WriteValue(address.Number.TrimEnd());
                auditFile.WriteEndElement();
            }

            if (!string.IsNullOrWhiteSpace(address.Extension))
            {
                auditFile.WriteStartElement("numberExtension");
                auditFile.WriteValue(address.Extension.TrimEnd());
                auditFile.WriteEndElement();
            }

            if (!string.IsNullOrWhiteSpace(address.Property))
            {
                auditFile.WriteStartElement("property");
                auditFile.WriteValue(address.Property.TrimEnd());
                auditFile.WriteEndElement();
            }

            if (!string.IsNullOrWhiteSpace(address.City))
            {
                auditFile.WriteStartElement("city");
                auditFile.WriteValue(address.City.TrimEnd());
                auditFile.WriteEndElement();
            }

            if (!string.IsNullOrWhiteSpace(address.PostalCode))
            {
                auditFile.WriteStartElement("postalCode");
                auditFile.WriteValue(address.PostalCode.TrimEnd());
                auditFile.WriteEndElement();
            }

            if (!string.IsNullOrWhiteSpace(address.Region))
            {
                auditFile.WriteStartElement("region");
                auditFile.WriteValue(address.Region.TrimEnd());
                auditFile.WriteEndElement();
            }

            if (!string.IsNullOrWhiteSpace(address.Country))
            {
                auditFile.WriteStartElement("country");
                auditFile.WriteValue(address.Country.TrimEnd());
                auditFile.WriteEndElement();
            }
        }

        /// <summary>
        /// Writes one customerSupplier element per entry under a customersSuppliers wrapper. An
        /// empty list writes nothing at all, not even an empty wrapper. The list itself must not be
        /// null, since Count is read without a check.
        /// </summary>
        private static void WriteCustomersSuppliers(IList<CustomerSupplier> customerSuppliers, XmlWriter auditFile)
        {
            if (customerSuppliers.Count == 0)
            {
                return;
            }

            auditFile.WriteStartElement("customersSuppliers");
            foreach (var customerSupplier in customerSuppliers)
            {
                auditFile.WriteStartElement("customerSupplier");

                auditFile.WriteStartElement("custSupID");
                // custSupID is mandatory. Id is trimmed without a null check, so each entry must
                // carry an Id.
                auditFile.WriteValue(customerSupplier.Id.TrimEnd());
                auditFile.WriteEndElement();

                if (!string.IsNullOrWhiteSpace(customerSupplier.Name))
                {
                    auditFile.WriteStartElement("custSupName");
                    auditFile.WriteValue(customerSupplier.Name.TrimEnd());
                    auditFile.WriteEndElement();
                }

                if (!string.IsNullOrWhiteSpace(customerSupplier.Contact))
                {
                    auditFile.WriteStartElement("contact");
                    auditFile.WriteValue(customerSupplier.Contact.TrimEnd());
                    auditFile.WriteEndElement();
                }

                if (!string.IsNullOrWhiteSpace(customerSupplier.Telephone))
                {
                    auditFile.WriteStartElement("telephone");
                    auditFile.WriteValue(customerSupplier.Telephone.TrimEnd());
                    auditFile.WriteEndElement();
                }

                if (!string.IsNullOrWhiteSpace(customerSupplier.Fax))
                {
                    auditFile.WriteStartElement("fax");
                    auditFile.WriteValue(customerSupplier.Fax.TrimEnd());
                    auditFile.WriteEndElement();
                }

                if (!string.IsNullOrWhiteSpace(customerSupplier.Email))
                {
                    auditFile.WriteStartElement("eMail");
                    auditFile.WriteValue(customerSupplier.Email.TrimEnd());
                    auditFile.WriteEndElement();
                }

                if (!string.IsNullOrWhiteSpace(customerSupplier.Website))
                {
                    auditFile.WriteStartElement("website");
                    auditFile.WriteValue(customerSupplier.Website.TrimEnd());
                    auditFile.WriteEndElement();
                }

                if (!string.IsNullOrWhiteSpace(customerSupplier.CommerceNumber))
                {
                    auditFile.WriteStartElement("commerceNr");
                    auditFile.WriteValue(customerSupplier.CommerceNumber.TrimEnd());
                    auditFile.WriteEndElement();
                }

                if (!string.IsNullOrWhiteSpace(customerSupplier.VatRegistrationCountry))
                {
                    auditFile.WriteStartElement("taxRegistrationCountry");
                    auditFile.WriteValue(customerSupplier.VatRegistrationCountry.TrimEnd());
                    auditFile.WriteEndElement();
                }

                if (!string.IsNullOrWhiteSpace(customerSupplier.VatNR))
                {
                    auditFile.WriteStartElement("taxRegIdent");
                    auditFile.WriteValue(customerSupplier.VatNR.TrimEnd());
                    auditFile.WriteEndElement();
                }

                // custSupTp is written for every entry, whatever RelationType holds, because the
                // switch below always picks a code.
                auditFile.WriteStartElement("custSupTp");
                string customerSupplierTypeValue;
                // Maps the relation type to its one-letter code. Unlike the journal and amount
                // mappings, an unrecognised value does not throw; it falls back to "B", the same
                // code as Both.
                switch (customerSupplier.RelationType)
                {
                    case CustomerSupplierType.Both:
                        customerSupplierTypeValue = "B";
                        break;
                    case CustomerSupplierType.Customer:
                        customerSupplierTypeValue = "C";
                        break;
                    case CustomerSupplierType.Other:
                        customerSupplierTypeValue = "O";
                        break;
                    case CustomerSupplierType.Supplier:
                        customerSupplierTypeValue = "S";
                        break;
                    default:
                        customerSupplierTypeValue = "B";
                        break;
                }
                auditFile.WriteValue(customerSupplierTypeValue);
                auditFile.WriteEndElement();

                if (customerSupplier.StreetAddress != null && customerSupplier.StreetAddress.HasCompleteAddress())
                {
                    auditFile.WriteStartElement("streetAddress");
                    WriteAddress(customerSupplier.StreetAddress, auditFile);
                    auditFile.WriteEndElement();
                }

                if (customerSupplier.PostalAddress != null && customerSupplier.PostalAddress.HasCompleteAddress())
                {
                    auditFile.WriteStartElement("postalAddress");
                    WriteAddress(customerSupplier.PostalAddress, auditFile);
                    auditFile.WriteEndElement();
                }

                // Each bank account produces a bankAccount element even when both of its fields
                // are null, in which case the element is empty. The two fields are checked only
                // for null, so empty strings are still written.
                if (customerSupplier.BankAccounts != null)
                {
                    foreach (var bankAccount in customerSupplier.BankAccounts)
                    {
                        auditFile.WriteStartElement("bankAccount");

                        if (bankAccount.BankAccountNumber != null)
                        {
                            auditFile.WriteStartElement("bankAccNr");
                            auditFile.WriteValue(bankAccount.BankAccountNumber.TrimEnd());
                            auditFile.WriteEndElement();
                        }

                        if (bankAccount.BankIdentifierCode != null)
                        {
                            auditFile.WriteStartElement("bankIdCd");
                            auditFile.WriteValue(bankAccount.BankIdentifierCode.TrimEnd());
                            auditFile.WriteEndElement();
                        }

                        auditFile.WriteEndElement(); // Finish with Bank Account
                    }
                }


                auditFile.WriteEndElement(); // Finish with Customer Supplier
            }

            auditFile.WriteEndElement(); // Finish with Customer Suppliers
        }

        /// <summary>
        /// Writes the generalLedger section: one ledgerAccount per account, followed by a basics
        /// block for cost centres and projects. With no ledger accounts the method returns before
        /// writing anything, so cost centres and projects are then left out even if present.
        /// </summary>
        private static void WriteLedger(AuditFileContents auditFileContents, XmlWriter auditFile)
        {
            if (auditFileContents.LedgerAccounts.Count == 0)
            {
                return;
            }

            auditFile.WriteStartElement("generalLedger");

            foreach (var ledgerAccount in auditFileContents.LedgerAccounts)
            {
                auditFile.WriteStartElement("ledgerAccount");

                auditFile.WriteStartElement("accID");
                // AccountId and Description are required for each account; both are trimmed
                // without a null check.
                auditFile.WriteValue(ledgerAccount.AccountId.TrimEnd());
                auditFile.WriteEndElement();

                auditFile.WriteStartElement("accDesc");
                auditFile.WriteValue(ledgerAccount.Description.TrimEnd());
                auditFile.WriteEndElement();

                auditFile.WriteStartElement("accTp");
                string ledgerAccountTypeCode;
                // Balance maps to "B" and Income to "P". Every other account type, including
                // values outside the enum, is written as "M" instead of raising an error.
                switch (ledgerAccount.LedgerAccountType)
                {
                    case AccountType.Balance:
                        ledgerAccountTypeCode = "B";
                        break;
                    case AccountType.Income:
                        ledgerAccountTypeCode = "P";
                        break;
                    default:
                        ledgerAccountTypeCode = "M";
                        break;
                }
                auditFile.WriteValue(ledgerAccountTypeCode);
                auditFile.WriteEndElement();

                // The lead fields are checked only for null, so an empty string still yields an
                // empty element.
                if (ledgerAccount.LeadCode != null)
                {
                    auditFile.WriteStartElement("leadCode");
                    auditFile.WriteValue(ledgerAccount.LeadCode.TrimEnd());
                    auditFile.WriteEndElement();
                }

                if (ledgerAccount.LeadDescription != null)
                {
                    auditFile.WriteStartElement("leadDescription");
                    auditFile.WriteValue(ledgerAccount.LeadDescription.TrimEnd());
                    auditFile.WriteEndElement();
                }

                auditFile.WriteEndElement();
            }

            // basics is written only when at least one of the two lists has entries, and it sits
            // inside generalLedger after all ledger accounts.
            if (auditFileContents.CostCenters.Count > 0 || auditFileContents.Projects.Count > 0)
            {
                auditFile.WriteStartElement("basics");

                // Cost centres are written before projects, each tagged with the type string
                // passed here. WriteBasics returns at once for an empty list, so two cost centres
                // and no projects give two basic elements, both tagged "02".
                WriteBasics(auditFileContents.CostCenters, "02", auditFile);
                WriteBasics(auditFileContents.Projects, "04", auditFile);

                auditFile.WriteEndElement();
            }
            auditFile.WriteEndElement();
        }

        /// <summary>
        /// Writes one basic element per entry: the given basicType string, then the entry's Id and
        /// Description, both trimmed and required. It writes no wrapper, because the caller owns
        /// the enclosing basics element.
        /// </summary>
        private static void WriteBasics(IList<BasicType> basics, string basicType, XmlWriter auditFile)
        {
            if (basics.Count == 0)
            {
                return;
            }

            foreach (var basic in basics)
            {
                auditFile.WriteStartElement("basic");
                auditFile.WriteStartElement("basicType");
                auditFile.WriteValue(basicType);
                auditFile.WriteEndElement();

                auditFile.WriteStartElement("basicID");
                auditFile.WriteValue(basic.Id.TrimEnd());
                auditFile.WriteEndElement();

                auditFile.WriteStartElement("basicDesc");
                auditFile.WriteValue(basic.Description.TrimEnd());
                auditFile.WriteEndElement();

                auditFile.WriteEndElement();
            }
        }

        /// <summary>
        /// Writes the vatCodes section and skips it entirely for an empty list. Each code always
        /// has vatID and vatDesc. Its ledger account, when present, goes under one of two element
        /// names depending on the VAT transaction type.
        /// </summary>
        private static void WriteVatCodes(IList<VatCode> vatCodes, XmlWriter auditFile)
        {
            if (vatCodes.Count == 0)
            {
                return;
            }
            auditFile.WriteStartElement("vatCodes");
            foreach (var vatCode in vatCodes)
            {
                auditFile.WriteStartElement("vatCode");

                auditFile.WriteStartElement("vatID");
                auditFile.WriteValue(vatCode.Id.TrimEnd());
                auditFile.WriteEndElement();

                auditFile.WriteStartElement("vatDesc");
                auditFile.WriteValue(vatCode.Description.TrimEnd());
                auditFile.WriteEndElement();

                if (!string.IsNullOrWhiteSpace(vatCode.LedgerAccount))
                {
                    // Only Purchase codes use vatToClaimAccID. Every other type, including any
                    // value outside the enum, goes to vatToPayAccID.
                    if (vatCode.VatTransactionType == VatType.Purchase)
                    {
                        auditFile.WriteStartElement("vatToClaimAccID");
                        auditFile.WriteValue(vatCode.LedgerAccount.TrimEnd());
                        auditFile.WriteEndElement();
                    }
                    else
                    {
                        auditFile.WriteStartElement("vatToPayAccID");
                        auditFile.WriteValue(vatCode.LedgerAccount.TrimEnd());
                        auditFile.WriteEndElement();
                    }
                }

                auditFile.WriteEndElement();
            }
            auditFile.WriteEndElement();
        }

        /// <summary>
        /// Writes the periods section and skips it for an empty list. periodNumber is passed to
        /// WriteValue unconverted, so its text follows XmlWriter's formatting for the property's
        /// type. The description is optional, and both period dates use yyyy-MM-dd.
        /// </summary>
        private static void WritePeriods(IList<Period> periods, XmlWriter auditFile)
        {
            if (periods.Count == 0)
            {
                return;
            }

            auditFile.WriteStartElement("periods");

            foreach (var period in periods)
            {
                auditFile.WriteStartElement("period");

                auditFile.WriteStartElement("periodNumber");
                auditFile.WriteValue(period.PeriodNumber);
                auditFile.WriteEndElement();

                if (!string.IsNullOrWhiteSpace(period.Description))
                {
                    auditFile.WriteStartElement("periodDesc");
                    auditFile.WriteValue(period.Description.TrimEnd());
                    auditFile.WriteEndElement();
                }
                auditFile.WriteStartElement("startDatePeriod");
                auditFile.WriteValue(XmlConvert.ToString(period.StartDate, "yyyy-MM-dd"));
                auditFile.WriteEndElement();

                auditFile.WriteStartElement("endDatePeriod");
                auditFile.WriteValue(XmlConvert.ToString(period.EndDate, "yyyy-MM-dd"));
                auditFile.WriteEndElement();

                auditFile.WriteEndElement();
            }

            auditFile.WriteEndElement();
        }

        /// <summary>
        /// Writes the transactions section: the caller-supplied check numbers first, then each
        /// journal with its transactions and lines nested inside. With no journals it returns
        /// before checking anything, so check numbers are required only when there is at least one
        /// journal.
        /// </summary>
        private static void WriteTransactions(AuditFileContents auditFileContents, XmlWriter auditFile)
        {
            if (auditFileContents.Journals.Count == 0)
            {
                return;
            }
            // Missing check numbers raise AuditFileException before the transactions element is
            // opened, so nothing from this section is written in that case.
            if (auditFileContents.TransactionsCheckNumbers == null)
            {
                throw new AuditFileException(Resources.ExceptionMissingCheckNumbersTransactions);
            }

            auditFile.WriteStartElement("transactions");

            auditFile.WriteStartElement("linesCount");
            // linesCount, totalDebit and totalCredit are copied as supplied. Nothing here
            // recomputes them or compares them with the lines written below, so keeping them
            // consistent is up to the caller.
            auditFile.WriteValue(auditFileContents.TransactionsCheckNumbers.LinesCount);
            auditFile.WriteEndElement();

            auditFile.WriteStartElement("totalDebit");
            auditFile.WriteValue(auditFileContents.TransactionsCheckNumbers.TotalDebit);
            auditFile.WriteEndElement();

            auditFile.WriteStartElement("totalCredit");
            auditFile.WriteValue(auditFileContents.TransactionsCheckNumbers.TotalCredit);
            auditFile.WriteEndElement();

            // Each journal needs a non-null JournalId and Description; both are trimmed without
            // checks.
            foreach (var journal in auditFileContents.Journals)
            {
                auditFile.WriteStartElement("journal");

                auditFile.WriteStartElement("jrnID");
                auditFile.WriteValue(journal.JournalId.TrimEnd());
                auditFile.WriteEndElement();

                auditFile.WriteStartElement("desc");
                auditFile.WriteValue(journal.Description.TrimEnd());
                auditFile.WriteEndElement();

                string dailyJournalType;
                // Each journal type maps to a single letter. An unknown value throws, and because
                // jrnID and desc are already written by then, the output at that point ends in a
                // partially written journal.
                switch (journal.DailyJournalType)
                {
                    case JournalType.Bank:
                        dailyJournalType = "B";
                        break;
                    case JournalType.Cash:
                        dailyJournalType = "C";
                        break;
                    case JournalType.Goods:
                        dailyJournalType = "G";
                        break;
                    case JournalType.Memorial:
                        dailyJournalType = "M";
                        break;
                    case JournalType.OpeningBalance:
                        dailyJournalType = "O";
                        break;
                    case JournalType.Purchases:
                        dailyJournalType = "P";
                        break;
                    case JournalType.Sales:
                        dailyJournalType = "S";
                        break;
                    case JournalType.Production:
                        dailyJournalType = "T";
                        break;
                    case JournalType.Payroll:
                        dailyJournalType = "Y";
                        break;
                    case JournalType.Other:
                        dailyJournalType = "Z";
                        break;
                    default:
                        throw new AuditFileException(string.Format(CultureInfo.CurrentCulture, Resources.ExceptionInvalidJournalType, journal.DailyJournalType));
                }

                auditFile.WriteStartElement("jrnTp");
                auditFile.WriteValue(dailyJournalType);
                auditFile.WriteEndElement();

                if (!string.IsNullOrWhiteSpace(journal.OffsetAccount))
                {
                    auditFile.WriteStartElement("offsetAccID");
                    auditFile.WriteValue(journal.OffsetAccount.TrimEnd());
                    auditFile.WriteEndElement();
                }

                if (!string.IsNullOrWhiteSpace(journal.BankAccountNumber))
                {
                    auditFile.WriteStartElement("bankAccNr");
                    auditFile.WriteValue(journal.BankAccountNumber.TrimEnd());
                    auditFile.WriteEndElement();
                }

                // Transactions and lines are written in list order. The code does not sort or
                // renumber them, and the nr values are string properties written as supplied apart
                // from trimming.
                foreach (var transaction in journal.Transactions)
                {
                    auditFile.WriteStartElement("transaction");

                    auditFile.WriteStartElement("nr");
                    auditFile.WriteValue(transaction.TransactionNumber.TrimEnd());
                    auditFile.WriteEndElement();

                    if (!string.IsNullOrWhiteSpace(transaction.Description))
                    {
                        auditFile.WriteStartElement("desc");
                        auditFile.WriteValue(transaction.Description.TrimEnd());
                        auditFile.WriteEndElement();
                    }

                    auditFile.WriteStartElement("periodNumber");
                    auditFile.WriteValue(transaction.PeriodNumber);
                    auditFile.WriteEndElement();

                    auditFile.WriteStartElement("trDt");
                    auditFile.WriteValue(XmlConvert.ToString(transaction.TransactionDate, "yyyy-MM-dd"));
                    auditFile.WriteEndElement();

                    // At transaction level, amnt and amntTp are written together and only when
                    // TransactionAmount has a value, so a transaction without a total carries
                    // neither element.
                    if (transaction.TransactionAmount.HasValue)
                    {
                        auditFile.WriteStartElement("amnt");
                        auditFile.WriteValue(transaction.TransactionAmount);
                        auditFile.WriteEndElement();

                        auditFile.WriteStartElement("amntTp");
                        auditFile.WriteValue(GetAmountType(transaction.TransactionAmountType));
                        auditFile.WriteEndElement();
                    }

                    foreach (var transactionLine in transaction.Lines)
                    {
                        auditFile.WriteStartElement("trLine");

                        auditFile.WriteStartElement("nr");
                        // TransactionLineNumber, AccountId and DocumentReference are mandatory for
                        // every line and are trimmed without null checks.
                        auditFile.WriteValue(transactionLine.TransactionLineNumber.TrimEnd());
                        auditFile.WriteEndElement();

                        auditFile.WriteStartElement("accID");
                        auditFile.WriteValue(transactionLine.AccountId.TrimEnd());
                        auditFile.WriteEndElement();

                        auditFile.WriteStartElement("docRef");
                        auditFile.WriteValue(transactionLine.DocumentReference.TrimEnd());
                        auditFile.WriteEndElement();

                        auditFile.WriteStartElement("effDate");
                        auditFile.WriteValue(XmlConvert.ToString(transactionLine.EffectiveDate, "yyyy-MM-dd"));
                        auditFile.WriteEndElement();

                        if (!string.IsNullOrWhiteSpace(transactionLine.Description))
                        {
                            auditFile.WriteStartElement("desc");
                            auditFile.WriteValue(transactionLine.Description.TrimEnd());
                            auditFile.WriteEndElement();
                        }

                        auditFile.WriteStartElement("amnt");
                        // The line amount is always written and paired with amntTp from
                        // GetAmountType, which throws for anything but Debit or Credit.
                        auditFile.WriteValue(transactionLine.Amount);
                        auditFile.WriteEndElement();

                        auditFile.WriteStartElement("amntTp");
                        auditFile.WriteValue(GetAmountType(transactionLine.TransactionAmountType));
                        auditFile.WriteEndElement();

                        if (!string.IsNullOrWhiteSpace(transactionLine.CustomerSupplierId))
                        {
                            auditFile.WriteStartElement("custSupID");
                            auditFile.WriteValue(transactionLine.CustomerSupplierId.TrimEnd());
                            auditFile.WriteEndElement();
                        }

                        if (!string.IsNullOrWhiteSpace(transactionLine.InvoiceReference))
                        {
                            auditFile.WriteStartElement("invRef");
                            auditFile.WriteValue(transactionLine.InvoiceReference.TrimEnd());
                            auditFile.WriteEndElement();
                        }

                        if (!string.IsNullOrWhiteSpace(transactionLine.CostId))
                        {
                            auditFile.WriteStartElement("costID");
                            auditFile.WriteValue(transactionLine.CostId.TrimEnd());
                            auditFile.WriteEndElement();
                        }

                        if (!string.IsNullOrWhiteSpace(transactionLine.ProjectId))
                        {
                            auditFile.WriteStartElement("projID");
                            auditFile.WriteValue(transactionLine.ProjectId.TrimEnd());
                            auditFile.WriteEndElement();
                        }

                        // The vat block is written only when a VAT specification is attached.
                        // Inside it all four elements are always written, and vatAmntTp uses the
                        // same Debit/Credit mapping as the line amount.
                        if (transactionLine.VatSpecification != null)
                        {
                            auditFile.WriteStartElement("vat");

                            auditFile.WriteStartElement("vatID");
                            auditFile.WriteValue(transactionLine.VatSpecification.Id.TrimEnd());
                            auditFile.WriteEndElement();

                            auditFile.WriteStartElement("vatPerc");
                            auditFile.WriteValue(transactionLine.VatSpecification.Percentage);
                            auditFile.WriteEndElement();

                            auditFile.WriteStartElement("vatAmnt");
                            auditFile.WriteValue(transactionLine.VatSpecification.Amount);
                            auditFile.WriteEndElement();

                            auditFile.WriteStartElement("vatAmntTp");
                            auditFile.WriteValue(GetAmountType(transactionLine.VatSpecification.VatAmountType));
                            auditFile.WriteEndElement();

                            auditFile.WriteEndElement();
                        }

                        // The currency block requires a non-null CurrencyAmount object whose
                        // CurrencyCode is also non-null, since that code is trimmed without a
                        // check.
                        if (transactionLine.CurrencyAmount != null)
                        {
                            auditFile.WriteStartElement("currency");

                            auditFile.WriteStartElement("curCode");
                            auditFile.WriteValue(transactionLine.CurrencyAmount.CurrencyCode.TrimEnd());
                            auditFile.WriteEndElement();

                            auditFile.WriteStartElement("curAmnt");
                            auditFile.WriteValue(transactionLine.CurrencyAmount.CurrencyAmount);
                            auditFile.WriteEndElement();

                            auditFile.WriteEndElement();
                        }

                        auditFile.WriteEndElement();
                    }
                    auditFile.WriteEndElement();
                }
                auditFile.WriteEndElement();
            }
        }

        /// <summary>
        /// Writes the openingBalance section when an opening balance journal exists: its date, the
        /// caller-supplied check numbers, one obLine per line, then the subledgers. WriteAuditFile
        /// calls it after periods and before WriteTransactions, so this section comes before
        /// transactions in the output.
        /// </summary>
        private static void WriteOpeningBalance(AuditFileContents auditFileContents, XmlWriter auditFile)
        {
            if (auditFileContents.OpeningBalanceJournal == null)
            {
                return;
            }
            // A journal without check numbers is rejected before the section is opened. When there
            // is no journal, missing check numbers are ignored.
            if (auditFileContents.OpeningBalanceCheckNumbers == null)
            {
                throw new AuditFileException(Resources.ExceptionMissingCheckNumbersOpeningBalance);
            }

            auditFile.WriteStartElement("openingBalance");

            auditFile.WriteStartElement("opBalDate");
            // The opening balance date uses the same yyyy-MM-dd format as every other date in the
            // file.
            auditFile.WriteValue(XmlConvert.ToString(auditFileContents.OpeningBalanceJournal.OpeningBalanceDate, "yyyy-MM-dd"));
            auditFile.WriteEndElement();

            auditFile.WriteStartElement("linesCount");
            auditFile.WriteValue(auditFileContents.OpeningBalanceCheckNumbers.LinesCount);
            auditFile.WriteEndElement();

            auditFile.WriteStartElement("totalDebit");
            auditFile.WriteValue(auditFileContents.OpeningBalanceCheckNumbers.TotalDebit);
            auditFile.WriteEndElement();

            auditFile.WriteStartElement("totalCredit");
            auditFile.WriteValue(auditFileContents.OpeningBalanceCheckNumbers.TotalCredit);
            auditFile.WriteEndElement();

            foreach (var openingBalanceLine in auditFileContents.OpeningBalanceJournal.OpeningBalanceLines)
            {
                auditFile.WriteStartElement("obLine");

                auditFile.WriteStartElement("nr");
                // Opening balance values go to WriteValue as they are, with no TrimEnd and no
                // whitespace checks, unlike the values in the transaction lines.
                auditFile.WriteValue(openingBalanceLine.OpeningBalanceLineNumber);
                auditFile.WriteEndElement();

                auditFile.WriteStartElement("accID");
                auditFile.WriteValue(openingBalanceLine.AccountId);
                auditFile.WriteEndElement();

                auditFile.WriteStartElement("amnt");
                auditFile.WriteValue(openingBalanceLine.Amount);
                auditFile.WriteEndElement();

                auditFile.WriteStartElement("amntTp");
                auditFile.WriteValue(GetAmountType(openingBalanceLine.OpeningBalanceAmountType));
                auditFile.WriteEndElement();

                auditFile.WriteEndElement();
            }

            // Subledgers are written after all obLine elements and still inside openingBalance.
            WriteOpeningBalanceSubledgers(auditFileContents.OpeningBalanceJournal.OpeningBalanceSubLedgers, auditFile);

            auditFile.WriteEndElement();
        }

        /// <summary>
        /// Writes obSubledgers with one obSubledger per entry. Only a null list is skipped; an
        /// empty list still produces an empty obSubledgers element. Each subledger carries its own
        /// caller-supplied line count and totals, which are not checked against its lines.
        /// </summary>
        private static void WriteOpeningBalanceSubledgers(IList<OpeningBalanceSubLedger> openingBalanceSubLedgers, XmlWriter auditFile)
        {
            if (openingBalanceSubLedgers == null)
            {
                return;
            }

            auditFile.WriteStartElement("obSubledgers");

            foreach (var obSubLedger in openingBalanceSubLedgers)
            {
                auditFile.WriteStartElement("obSubledger");

                auditFile.WriteStartElement("sbType");
                // The sbType start tag is already written when GetSubledgerType runs, so an
                // unknown subledger type throws with that element left open in the output.
                auditFile.WriteValue(GetSubledgerType(obSubLedger.SubledgerType));
                auditFile.WriteEndElement();

                auditFile.WriteStartElement("sbDesc");
                auditFile.WriteValue(obSubLedger.Description);
                auditFile.WriteEndElement();

                auditFile.WriteStartElement("linesCount");
                auditFile.WriteValue(obSubLedger.LinesCount);
                auditFile.WriteEndElement();

                auditFile.WriteStartElement("totalDebit");
                auditFile.WriteValue(obSubLedger.TotalDebit);
                auditFile.WriteEndElement();

                auditFile.WriteStartElement("totalCredit");
                auditFile.WriteValue(obSubLedger.TotalCredit);
                auditFile.WriteEndElement();

                foreach (var subledgerLine in obSubLedger.OpeningBalanceSubledgerLines)
                {
                    // Every element of a subledger line is written unconditionally except the two
                    // invoice dates, which WriteDateElement leaves out when null. The codes for
                    // invPurSalTp, invTp and mutTp come from mapping helpers that each throw on an
                    // unknown value.
                    auditFile.WriteStartElement("obSbLine");

                    auditFile.WriteStartElement("nr");
                    auditFile.WriteValue(subledgerLine.Number);
                    auditFile.WriteEndElement();

                    auditFile.WriteStartElement("obLineNr");
                    auditFile.WriteValue(subledgerLine.OpeningBalanceLineNumber);
                    auditFile.WriteEndElement();

                    auditFile.WriteStartElement("desc");
                    auditFile.WriteValue(subledgerLine.Description);
                    auditFile.WriteEndElement();

                    auditFile.WriteStartElement("amnt");
                    auditFile.WriteValue(subledgerLine.Amount);
                    auditFile.WriteEndElement();

                    auditFile.WriteStartElement("amntTp");
                    auditFile.WriteValue(GetAmountType(subledgerLine.AmountType));
                    auditFile.WriteEndElement();

                    auditFile.WriteStartElement("docRef");
                    auditFile.WriteValue(subledgerLine.DocumentReference);
                    auditFile.WriteEndElement();

                    auditFile.WriteStartElement("custSupID");
                    auditFile.WriteValue(subledgerLine.CustomerSupplierId);
                    auditFile.WriteEndElement();

                    auditFile.WriteStartElement("invRef");
                    auditFile.WriteValue(subledgerLine.InvoiceReference);
                    auditFile.WriteEndElement();

                    auditFile.WriteStartElement("invPurSalTp");
                    auditFile.WriteValue(GetInvoicePurchaseSalesType(subledgerLine.InvoicePurchaseSalesType));
                    auditFile.WriteEndElement();

                    auditFile.WriteStartElement("invTp");
                    // invTp reuses the Debit/Credit amount-type mapping, so InvoiceType must be
                    // Debit or Credit.
                    auditFile.WriteValue(GetAmountType(subledgerLine.InvoiceType));
                    auditFile.WriteEndElement();

                    WriteDateElement("invDt", subledgerLine.InvoiceDate, auditFile);
                    WriteDateElement("invDueDt", subledgerLine.DueDate, auditFile);

                    auditFile.WriteStartElement("mutTp");
                    auditFile.WriteValue(GetMutationType(subledgerLine.MutationType));
                    auditFile.WriteEndElement();

                    auditFile.WriteStartElement("costID");
                    auditFile.WriteValue(subledgerLine.CostId);
                    auditFile.WriteEndElement();

                    auditFile.WriteStartElement("projID");
                    auditFile.WriteValue(subledgerLine.ProjectId);
                    auditFile.WriteEndElement();

                    auditFile.WriteEndElement();
                }

                auditFile.WriteEndElement();
            }

            auditFile.WriteEndElement();
        }

        /// <summary>
        /// Writes a yyyy-MM-dd date element only when a value is present. A null date writes no
        /// element at all rather than an empty one.
        /// </summary>
        private static void WriteDateElement(string elementName, DateTime? dateValue, XmlWriter auditFile)
        {
            if (dateValue.HasValue)
            {
                DateTime date = dateValue.Value;
                auditFile.WriteStartElement(elementName);
                auditFile.WriteValue(XmlConvert.ToString(date, "yyyy-MM-dd"));
                auditFile.WriteEndElement();
            }
        }

        /// <summary>
        /// Shared by transactions, VAT, opening balance and subledger lines: Debit gives "D" and
        /// Credit gives "C". Any other value, such as an undefined number cast to AmountType,
        /// throws AuditFileException with the value formatted into the resource message using the
        /// current culture.
        /// </summary>
        private static string GetAmountType(AmountType amountType)
        {
            string amountTypeString;
            switch (amountType)
            {
                case AmountType.Debit:
                    amountTypeString = "D";
                    break;
                case AmountType.Credit:
                    amountTypeString = "C";
                    break;
                default:
                    throw new AuditFileException(string.Format(CultureInfo.CurrentCulture, Resources.ExceptionInvalidAmountType, amountType));
            }

            return amountTypeString;
        }

        /// <summary>
        /// Maps subledger types to two-letter codes and throws AuditFileException for any value
        /// outside the four handled cases, inserting the value into the resource message.
        /// </summary>
        private static string GetSubledgerType(SubledgerType subledgerType)
        {
            string subledgerTypeString;
            switch (subledgerType)
            {
                case SubledgerType.Customers:
                    subledgerTypeString = "CU";
                    break;
                case SubledgerType.CustomersSuppliers:
                    subledgerTypeString = "CS";
                    break;
                case SubledgerType.Suppliers:
                    subledgerTypeString = "SU";
                    break;
                case SubledgerType.Other:
                    subledgerTypeString = "ZZ";
                    break;
                default:
                    throw new AuditFileException(string.Format(CultureInfo.CurrentCulture, Resources.ExceptionInvalidSubledgerType, subledgerType));
            }

            return subledgerTypeString;
        }

        /// <summary>
        /// Only Purchase and Sales have codes; any other value throws AuditFileException carrying
        /// the offending value in its message.
        /// </summary>
        private static string GetInvoicePurchaseSalesType(InvoicePurchaseSalesType invoicePurchaseSalesType)
        {
            string invoicePurchaseSalesTypeString;
            switch (invoicePurchaseSalesType)
            {
                case InvoicePurchaseSalesType.Purchase:
                    invoicePurchaseSalesTypeString = "P";
                    break;
                case InvoicePurchaseSalesType.Sales:
                    invoicePurchaseSalesTypeString = "S";
                    break;
                default:
                    throw new AuditFileException(string.Format(CultureInfo.CurrentCulture, Resources.ExceptionInvalidInvoicePurchaseSalesType, invoicePurchaseSalesType));
            }

            return invoicePurchaseSalesTypeString;
        }

        /// <summary>
        /// Invoice, Payment and Other map to single letters; any other value throws
        /// AuditFileException, so a subledger line with an undefined mutation type stops the whole
        /// write.
        /// </summary>
        private static string GetMutationType(MutationType mutationType)
        {
            string mutationTypeString;
            switch (mutationType)
            {
                case MutationType.Invoice:
                    mutationTypeString = "I";
                    break;
                case MutationType.Payment:
                    mutationTypeString = "P";
                    break;
                case MutationType.Other:
                    mutationTypeString = "Z";
                    break;
                default:
                    throw new AuditFileException(string.Format(CultureInfo.CurrentCulture, Resources.ExceptionInvalidMutationType, mutationType));
            }

            return mutationTypeString;
        }

        #endregion
    }
}
