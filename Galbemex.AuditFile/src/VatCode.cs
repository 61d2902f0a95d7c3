namespace Galbemex.AuditFile
{
    /// <summary>
    /// VAT code data.
    /// </summary>
    public sealed class VatCode
    {
        /// <summary>
        /// VAT code (1)
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Description (0.1)
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// VAT transaction type (0..1)
        /// </summary>
        public VatType VatTransactionType { get; set; }

        /// <summary>
        /// Account (0.1)
        /// </summary>
        public string LedgerAccount { get; set; }
    }

    /// <summary>
    /// VAT transaction type.
    /// </summary>
    public enum VatType
    {
        /// <summary>
        /// Undefined
        /// </summary>
        Undefined = 0,

        /// <summary>
        /// Sales
        /// </summary>
        Sales = 1,

        /// <summary>
        /// Purchase
        /// </summary>
        Purchase = 2
    }
}
