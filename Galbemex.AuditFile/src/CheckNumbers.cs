namespace Galbemex.AuditFile
{
    /// <summary>
    /// Check numbers data for control.
    /// </summary>
    public sealed class CheckNumbers
    {
        /// <summary>
        /// Number of lines (1)
        /// </summary>
        public int LinesCount { get; set; }

        /// <summary>
        /// Total amount debited (1)
        /// </summary>
        public decimal? TotalDebit { get; set; }

        /// <summary>
        /// Total amount credited (1)
        /// </summary>
        public decimal? TotalCredit { get; set; }
    }
}
