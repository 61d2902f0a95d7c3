namespace Galbemex.AuditFile
{
    /// <summary>
    /// VAT data.
    /// </summary>
    public sealed class Vat
    {
        /// <summary>
        /// VAT identification (1)
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// VAT percentage (0..1)
        /// </summary>
        public decimal? Percentage { get; set; }

        /// <summary>
        /// Amount (0..1)
        /// </summary>
        public decimal? Amount { get; set; }

        /// <summary>
        /// VAT debit/credit (1)
        /// </summary>
        public AmountType VatAmountType { get; set; }
    }
}
