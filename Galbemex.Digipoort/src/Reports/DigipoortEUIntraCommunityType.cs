namespace Galbemex.Digipoort.Reports
{
    /// <summary>
    /// Xml EU Intra Community Report report types
    /// </summary>
    public enum DigipoortEUIntraCommunityType
    {
        /// <summary>
        /// ABC supplies
        /// </summary>
        AbcSupplies,

        /// <summary>
        /// ABC Supplies correction
        /// </summary>
        AbcSuppliesCorrection,

        /// <summary>
        /// Services
        /// </summary>
        Services,

        /// <summary>
        /// Service correction
        /// </summary>
        ServicesCorrection,

        /// <summary>
        /// Supplies
        /// </summary>
        Supplies,

        /// <summary>
        /// Supplies correction
        /// </summary>
        SuppliesCorrection
    }
}
