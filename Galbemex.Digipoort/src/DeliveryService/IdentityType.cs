namespace Galbemex.Digipoort.DeliveryService
{
    /// <summary>
    /// Identity types
    /// </summary>
    public enum IdentityType
    {
        /// <summary>
        /// Fiscal
        /// </summary>
        Fiscal,

        /// <summary>
        /// BTW-id
        /// </summary>
        Vat,

        /// <summary>
        /// OIN
        /// </summary>
        GovernmentIdentificationNumber,

        /// <summary>
        /// BSN
        /// </summary>
        CitizensServiceNumber,

        /// <summary>
        /// KvK
        /// </summary>
        ChamberOfCommerce,

        /// <summary>
        /// Payroll tax number
        /// </summary>
        Payroll,
    }
}
