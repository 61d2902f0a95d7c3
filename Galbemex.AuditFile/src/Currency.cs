namespace Galbemex.AuditFile
{
    /// <summary>
    /// Currency data.
    /// </summary>
    public sealed class Currency
    {
        /// <summary>
        /// Currency code (0..1)
        /// </summary>
        public string CurrencyCode { get; set; }

        /// <summary>
        /// Currency amount (0..1)
        /// </summary>
        public decimal? CurrencyAmount { get; set; }
    }
}
