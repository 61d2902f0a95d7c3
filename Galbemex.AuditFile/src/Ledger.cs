namespace Galbemex.AuditFile
{
    /// <summary>
    /// Ledger
    /// </summary>
    public sealed class Ledger
    {
        /// <summary>
        /// Account id (1)
        /// </summary>
        public string AccountId { get; set; }

        /// <summary>
        /// Description (0.1)
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Balance / Income
        /// </summary>
        public AccountType LedgerAccountType { get; set; }

        /// <summary>
        /// SAF-T Balance account code
        /// </summary>
        public string LedgerAccountTypeCode { get; set; }

        /// <summary>
        /// SAF-T Balance/Income account code
        /// </summary>
        public string LeadCode { get; set; }

        /// <summary>
        /// SAF-T Balance/Income account description
        /// </summary>
        public string LeadDescription { get; set; }
    }

    /// <summary>
    /// Account type.
    /// </summary>
    public enum AccountType
    {
        /// <summary>
        /// Unknown
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Balance
        /// </summary>
        Balance = 1,

        /// <summary>
        /// Income
        /// </summary>
        Income = 2
    }
}
