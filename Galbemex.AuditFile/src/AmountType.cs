namespace Galbemex.AuditFile
{
    /// <summary>
    /// Amount type.
    /// </summary>
    public enum AmountType
    {
        /// <summary>
        /// Debit
        /// </summary>
        Debit = 0,

        /// <summary>
        /// Credit
        /// </summary>
        Credit = 1
    }
}
