/*
 * One sales list entry. ReportCreator writes its four strings as elements and adds a period
 * element only when Period is non-null.
 */
namespace Galbemex.AutoReport.Reports
{
    public sealed class SalesListRecord
    {
        
        public string CountryCode { get; set; }
        
        public string VatNumber { get; set; }
        
        public string SuppliesServicesToClient { get; set; }
        
        public string SalesType { get; set; }
        
        public Period Period { get; set; }
        
    }
}
