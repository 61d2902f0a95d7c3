using System;

namespace Galbemex.AuditFile
{
    /// <summary>
    /// Company settings.
    /// </summary>
    public sealed class CompanySettings
    {
        /// <summary>
        /// Fiscal year (0.1)
        /// </summary>
        public string FiscalYear { get; set; }

        /// <summary>
        /// Start date (0.1)
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// End date (0.1)
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Currency code (0..1)
        /// </summary>
        public string CurrencyCode { get; set; }

        /// <summary>
        /// Software sescription (0.1)
        /// </summary>
        public string SoftwareDescription { get; set; }

        /// <summary>
        /// Software version (0.1)
        /// </summary>
        public string SoftwareVersion { get; set; }

        /// <summary>
        /// Company identification (0..1)
        /// </summary>
        public string CompanyIdentification { get; set; }

        /// <summary>
        /// Company name (0.1)
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// VAT registration country (0..1)
        /// Used when the company is registered for VAT.
        /// </summary>
        public string VatRegistrationCountry { get; set; }

        /// <summary>
        /// VAT registration number (0..1)
        /// Used when the company is registered for VAT.
        /// </summary>
        public string VatRegistrationNumber { get; set; }

        /// <summary>
        /// Street address (0..1)
        /// </summary>
        public Address StreetAddress { get; set; }

        /// <summary>
        /// Postal address (0..1)
        /// </summary>
        public Address PostalAddress { get; set; }
    }
}
