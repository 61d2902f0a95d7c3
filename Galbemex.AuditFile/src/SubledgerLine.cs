using System;

namespace Galbemex.AuditFile
{
    /// <summary>
    /// Subledger line.
    /// </summary>
    public sealed class SubledgerLine
    {
        /// <summary>
        /// Line number (0..1)
        /// </summary>
        public int Number { get; set; }

        /// <summary>
        /// Opening balance line number (0..1)
        /// </summary>
        public int OpeningBalanceLineNumber { get; set; }

        /// <summary>
        /// Description (0..1)
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Amount (0..1)
        /// </summary>
        public decimal? Amount { get; set; }

        /// <summary>
        /// Amount type (1)
        /// </summary>
        public AmountType AmountType { get; set; }

        /// <summary>
        /// Document reference (0..1)
        /// </summary>
        public string DocumentReference { get; set; }

        /// <summary>
        /// Customer/supplier id (0..1)
        /// </summary>
        public string CustomerSupplierId { get; set; }

        /// <summary>
        /// Invoice Reference (0.1)
        /// </summary>
        public string InvoiceReference { get; set; }
        
        /// <summary>
        /// Invoice purchase/sales type (0..1)
        /// </summary>
        public InvoicePurchaseSalesType InvoicePurchaseSalesType { get; set; }

        /// <summary>
        /// Invoice debit/credit type (0..1)
        /// </summary>
        public AmountType InvoiceType { get; set; }

        /// <summary>
        /// Invoice date (0..1)
        /// </summary>
        public DateTime? InvoiceDate { get; set; }

        /// <summary>
        /// Due date (0.1)
        /// </summary>
        public DateTime? DueDate { get; set; }

        /// <summary>
        /// Mutation type (0.1)
        /// </summary>
        public MutationType MutationType { get; set; }

        /// <summary>
        /// Cost id (0..1)
        /// </summary>
        public string CostId { get; set; }

        /// <summary>
        /// Project (0..1)
        /// </summary>
        public string ProjectId { get; set; }
    }
}
