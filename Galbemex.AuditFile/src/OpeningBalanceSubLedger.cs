using System.Collections.Generic;

namespace Galbemex.AuditFile
{
    /// <summary>
    /// Subledger opening balance data.
    /// </summary>
    public sealed class OpeningBalanceSubLedger
    {
        /// <summary>
        /// Subledger type (1)
        /// </summary>
        public SubledgerType SubledgerType { get; set; }

        /// <summary>
        /// Subledger description (0.1)
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Number of lines (0..1)
        /// </summary>
        public int LinesCount { get; set; }

        /// <summary>
        /// Total amount debited (0..1)
        /// </summary>
        public decimal? TotalDebit { get; set; }

        /// <summary>
        /// Total amount credited (0..1)
        /// </summary>
        public decimal? TotalCredit { get; set; }

        /// <summary>
        /// Opening balance lines.
        /// </summary>
        public IList<SubledgerLine> OpeningBalanceSubledgerLines { get; set; }
    }

    /// <summary>
    /// Subledger type identifying type.
    /// </summary>
    public enum SubledgerType
    {
        /// <summary>
        /// Customers and suppliers
        /// </summary>
        CustomersSuppliers = 0,

        /// <summary>
        /// Customers
        /// </summary>
        Customers = 1,

        /// <summary>
        /// Suppliers
        /// </summary>
        Suppliers = 2,

        /// <summary>
        /// Other
        /// </summary>
        Other = 3
    }
}
