namespace Galbemex.AuditFile
{
    /// <summary>
    /// Opening balance line.
    /// </summary>
    public sealed class OpeningBalanceLine
    {
        /// <summary>
        /// Line number (0..1)
        /// </summary>
        public string OpeningBalanceLineNumber { get; set; }

        /// <summary>
        /// Account id (1)
        /// </summary>
        public string AccountId { get; set; }

        /// <summary>
        /// Amount (0..1)
        /// </summary>
        public decimal? Amount { get; set; }

        /// <summary>
        /// Debit/credit indicator (1)
        /// </summary>
        public AmountType OpeningBalanceAmountType { get; set; }
    }
}
