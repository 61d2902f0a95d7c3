namespace Galbemex.Digipoort.DeliveryService
{
    /// <summary>
    /// Message types
    /// </summary>
    public enum MessageType
    {
        /// <summary>
        /// Sales tax (dutch teemige aangifte)
        /// </summary>
        SalesTax,

        /// <summary>
        /// Annual report (dutch VBI)
        /// </summary>
        AnnualReport,

        /// <summary>
        /// ICP
        /// </summary>
        Icp,

        /// <summary>
        /// Production statistics (Dutch ICS)
        /// </summary>
        ProductionStatistics,

        /// <summary>
        /// Short term statistics (Dutch KKS)
        /// </summary>
        ShortTermStatistics,

        /// <summary>
        /// Investment statistics (Dutch IIS)
        /// </summary>
        InvestmentStatistics,

        /// <summary>
        /// Transport statistics (Dutch GGS)
        /// </summary>
        TransportStatistics,

        /// <summary>
        /// Credit reporting Rabobank (Dutch WKA RaboBank)
        /// </summary>
        CreditReportingRabobank,

        /// <summary>
        /// Credit reporting ABN AMRO (Dutch WKA ABN AMRO BANK NV AMSTERDAM)
        /// </summary>
        CreditReportingAbnAmro,

        /// <summary>
        /// Credit reporting ING (Dutch WKA ING BANK NV AMSTERDAM)
        /// </summary>
        CreditReportingIng,

        /// <summary>
        /// Indication posts
        /// </summary>
        IndicationPosts,

        /// <summary>
        /// MUMA Message (meldpunt uitzendmobiliteitsaangiften)
        /// </summary>
        MuMa,

        /// <summary>
        /// Postponement request
        /// </summary>
        PostponeRequests,

        /// <summary>
        /// Corporation tax
        /// </summary>
        CorporationTax,

        /// <summary>
        /// Short corporation tax
        /// </summary>
        ShortCorporationTax,

        /// <summary>
        /// Income tax
        /// </summary>
        IncomeTax,

        /// <summary>
        /// Short income tax
        /// </summary>
        ShortIncomeTax,

        /// <summary>
        /// Income tax foundation
        /// </summary>
        IncomeTaxNonprofit,

        /// <summary>
        /// Sales tax corrections
        /// </summary>
        SalesTaxCorrection,

        /// <summary>
        /// Payroll tax
        /// </summary>
        PayrollTax
    }
}
