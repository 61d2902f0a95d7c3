/*
 * Postal address whose four parts ReportCreator writes, in this order, into the header.
 */
namespace Galbemex.AutoReport.Reports
{
    public sealed class Address
    {
        public string Street { get; set; }

        public string HouseNumber { get; set; }

        public string PostalCode { get; set; }
        
        public string City { get; set; }
    }
}
