namespace Galbemex.AuditFile
{
    /// <summary>
    /// Mutation type.
    /// </summary>
    public enum MutationType
    {
        /// <summary>
        /// Invoice
        /// </summary>
        Invoice = 0,

        /// <summary>
        /// Payment
        /// </summary>
        Payment = 1,

        /// <summary>
        /// Other
        /// </summary>
        Other = 2
    }
}
