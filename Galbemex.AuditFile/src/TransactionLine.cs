using System;

namespace Galbemex.AuditFile
{
    /// <summary>
    /// Transaction line data.
    /// </summary>
    public sealed class TransactionLine
    {
        /// <summary>
        /// Line number (1)
        /// </summary>
        public string TransactionLineNumber { get; set; }

        /// <summary>
        /// Account id (1)
        /// </summary>
        public string AccountId { get; set; }

        /// <summary>
        /// Document reference (0..1)
        /// </summary>
        public string DocumentReference { get; set; }

        /// <summary>
        /// Effective date (1)
        /// </summary>
        public DateTime EffectiveDate { get; set; }

        /// <summary>
        /// Description (0.1)
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Amount (0..1)
        /// </summary>
        public decimal? Amount { get; set; }

        /// <summary>
        /// Debit/credit (1)
        /// </summary>
        public AmountType TransactionAmountType { get; set; }

        /// <summary>
        /// Customer/supplier id (0..1)
        /// </summary>
        public string CustomerSupplierId { get; set; }

        /// <summary>
        /// Invoice reference (0..1)
        /// </summary>
        public string InvoiceReference { get; set; }

        /// <summary>
        /// Cost id (0..1)
        /// </summary>
        public string CostId { get; set; }

        /// <summary>
        /// Project id (0..1)
        /// </summary>
        public string ProjectId { get; set; }

        /// <summary>
        /// VAT specification (0..1)
        /// </summary>
        public Vat VatSpecification { get; set; }

        /// <summary>
        /// Amount in a foreign currency (0..1 )
        /// </summary>
        public Currency CurrencyAmount { get; set; }
    }
}
