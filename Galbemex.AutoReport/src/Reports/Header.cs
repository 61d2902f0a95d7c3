/*
 * Holds the header fields that ReportCreator writes for both request types. The constructor
 * creates Period and Address so their nested properties can be read without null checks. Strings
 * start null and become empty elements, except the two advisor fields, which are omitted when null
 * or empty.
 */
namespace Galbemex.AutoReport.Reports
{
    public sealed class Header
    {
        public Header()
        {
            this.Period = new Period();
            this.Address = new Address();
        }
        
        public string CountryCode { get; set; }

        public string CompanyName { get; set; }

        public string CorporationId { get; set; }

        public string TaxNumber { get; set; }

        public Period Period { get; set; }

        public string ContactName { get; set; }

        public Address Address { get; set; }

        public string ContactEmail { get; set; }

        public string ContactPhone { get; set; }

        public string BankAccount { get; set; }

        public string ReferenceNumber { get; set; }
        
        public string AdvisorTaxConsultantNumber { get;set; }
        
        public string AdvisorAssociationName { get; set; }
    }
}
