namespace Galbemex.AuditFile
{
    using System.Collections.Generic;

    /// <summary>
    /// Represents the contents of an audit file.
    /// </summary>
    public sealed class AuditFileContents
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AuditFileContents"/> class.
        /// </summary>
        public AuditFileContents()
        {
            // Every collection is created here and the properties have private setters, so a
            // parser can always add to them and callers never see null, even when a section is
            // absent from the file.
            LedgerAccounts = new List<Ledger>();
            CostCenters = new List<BasicType>();
            Projects = new List<BasicType>();
            CustomersSuppliers = new List<CustomerSupplier>();
            VatCodes = new List<VatCode>();
            Periods = new List<Period>();
            Journals = new List<Journal>();
        }

        /// <summary>
        /// Gets or sets the version.
        /// </summary>
        /// <value>
        /// The version.
        /// </value>
        public int Version { get; set; }

        /// <summary>
        /// Gets or sets the general settings.
        /// </summary>
        /// <value>
        /// The general settings.
        /// </value>
        public CompanySettings GeneralSettings { get; set; }

        /// <summary>
        /// Gets the ledger accounts.
        /// </summary>
        /// <value>
        /// The ledger accounts.
        /// </value>
        public IList<Ledger> LedgerAccounts { get; private set; }

        /// <summary>
        /// Gets the cost centers.
        /// </summary>
        /// <value>
        /// The cost centers.
        /// </value>
        public IList<BasicType> CostCenters { get; private set; }

        /// <summary>
        /// Gets the projects.
        /// </summary>
        /// <value>
        /// The projects.
        /// </value>
        public IList<BasicType> Projects { get; private set; }

        /// <summary>
        /// Gets the customers suppliers.
        /// </summary>
        /// <value>
        /// The customers suppliers.
        /// </value>
        public IList<CustomerSupplier> CustomersSuppliers { get; private set; }

        /// <summary>
        /// Gets the vat codes.
        /// </summary>
        /// <value>
        /// The vat codes.
        /// </value>
        public IList<VatCode> VatCodes { get; private set; }

        /// <summary>
        /// Gets or sets the opening balance check numbers.
        /// </summary>
        /// <value>
        /// The opening balance check numbers.
        /// </value>
        public CheckNumbers OpeningBalanceCheckNumbers { get; set; }

        /// <summary>
        /// Gets or sets the opening balance journal.
        /// </summary>
        /// <value>
        /// The opening balance journal.
        /// </value>
        public OpeningBalance OpeningBalanceJournal { get; set; }

        /// <summary>
        /// Gets the periods.
        /// </summary>
        /// <value>
        /// The periods.
        /// </value>
        public IList<Period> Periods { get; private set; }

        /// <summary>
        /// Gets or sets the transactions check numbers.
        /// </summary>
        /// <value>
        /// The transactions check numbers.
        /// </value>
        public CheckNumbers TransactionsCheckNumbers { get; set; }

        /// <summary>
        /// Gets the journals.
        /// </summary>
        /// <value>
        /// The journals.
        /// </value>
        public IList<Journal> Journals { get; private set; }

        /// <summary>
        /// Adds the ledger account.
        /// </summary>
        /// <param name="ledgerAccount">The ledger account.</param>
        public void AddLedgerAccount(Ledger ledgerAccount)
        {
            // Items are appended as given, with no null or duplicate check, so the list keeps file
            // order and may hold repeats.
            LedgerAccounts.Add(ledgerAccount);
        }

        /// <summary>
        /// Adds the cost center.
        /// </summary>
        /// <param name="costCenter">The cost center.</param>
        public void AddCostCenter(BasicType costCenter)
        {
            CostCenters.Add(costCenter);
        }

        /// <summary>
        /// Adds the project.
        /// </summary>
        /// <param name="project">The project.</param>
        public void AddProject(BasicType project)
        {
            Projects.Add(project);
        }

        /// <summary>
        /// Adds the customer supplier.
        /// </summary>
        /// <param name="customerSupplier">The customer supplier.</param>
        public void AddCustomerSupplier(CustomerSupplier customerSupplier)
        {
            CustomersSuppliers.Add(customerSupplier);
        }

        /// <summary>
        /// Adds the vat code.
        /// </summary>
        /// <param name="vatCode">The vat code.</param>
        public void AddVatCode(VatCode vatCode)
        {
            VatCodes.Add(vatCode);
        }

        /// <summary>
        /// Adds the period.
        /// </summary>
        /// <param name="period">The period.</param>
        public void AddPeriod(Period period)
        {
            Periods.Add(period);
        }

        /// <summary>
        /// Adds the journal.
        /// </summary>
        /// <param name="journal">The journal.</param>
        public void AddJournals(Journal journal)
        {
            // The name is plural but one journal is appended per call; the list keeps the order of
            // the calls.
            Journals.Add(journal);
        }
    }
}
