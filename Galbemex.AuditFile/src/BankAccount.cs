namespace Galbemex.AuditFile
{
    /// <summary>
    /// Bank account data
    /// </summary>
    public sealed class BankAccount
    {
        /// <summary>
        /// Bank account number (0.1)
        /// </summary>
        public string BankAccountNumber { get; set; }

        /// <summary>
        /// Bank identifier code (0..1)
        /// </summary>
        public string BankIdentifierCode { get; set; }
    }
}
