namespace Galbemex.AuditFile
{
    /// <summary>
    /// Invoice purchase/sales type.
    /// </summary>
    public enum InvoicePurchaseSalesType
    {
        /// <summary>
        /// Purchase
        /// </summary>
        Purchase = 0,

        /// <summary>
        /// Sales
        /// </summary>
        Sales = 1
    }
}
