using System;

namespace Galbemex.Advisor.ImportService
{
    /// <summary>
    /// Class representing a customer to be imported.
    /// </summary>
    public class Customer
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            // Copied unchanged to the import DTO's Name.
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the number.
        /// </summary>
        /// <value>The number.</value>
        public string Number
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the company identity number.
        /// </summary>
        /// <value>The company identity number.</value>
        public string CompanyIdentityNumber
        {
            // Sent to the service as CompanyRegSocialSecurityNo; only the name differs.
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the first name of the contact.
        /// </summary>
        /// <value>The first name of the contact.</value>
        public string ContactFirstName
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the last name of the contact.
        /// </summary>
        /// <value>The last name of the contact.</value>
        public string ContactLastName
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the start of the current fiscal year.
        /// </summary>
        /// <value>The start of the current fiscal year.</value>
        public DateTime CurrentFiscalYearStart
        {
            // DateTime defaults to DateTime.MinValue when not set, and that value is sent to the
            // service unchanged.
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the end of the current fiscal year.
        /// </summary>
        /// <value>The end of the current fiscal year.</value>
        public DateTime CurrentFiscalYearend
        {
            // The lower-case "end" in this name is mapped onto the DTO's CurrentFiscalYearEnd.
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the email.
        /// </summary>
        /// <value>The email.</value>
        public string ContactEmail
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the contact mobile phone.
        /// </summary>
        /// <value>The contact mobile phone.</value>
        public string ContactMobilePhone
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the contact phone.
        /// </summary>
        /// <value>The contact phone.</value>
        public string ContactPhone
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the credit limit.
        /// </summary>
        /// <value>The credit limit.</value>
        public int CreditLimit
        {
            // A whole-number amount; an unset limit is sent as 0.
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the customer category code.
        /// </summary>
        /// <value>The customer category code.</value>
        public string CustomerCategoryCode
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the customer category text.
        /// </summary>
        /// <value>The customer category text.</value>
        public string CustomerCategoryText
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the customer type text.
        /// </summary>
        /// <value>The customer type text.</value>
        public string CustomerTypeText
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the industry text.
        /// </summary>
        /// <value>The industry text.</value>
        public string IndustryText
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the invoice address city.
        /// </summary>
        /// <value>The invoice address city.</value>
        public string InvoiceAddressCity
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the invoice address country (Three letter codes).
        /// </summary>
        /// <value>The invoice address country code.</value>
        public string InvoiceAddressCountryAlpha3
        {
            // Expected to be a three-letter country code; nothing here checks its length.
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the invoice address street1.
        /// </summary>
        /// <value>The invoice address street1.</value>
        public string InvoiceAddressStreet1
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the invoice address street2.
        /// </summary>
        /// <value>The invoice address street2.</value>
        public string InvoiceAddressStreet2
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the invoice address zip code.
        /// </summary>
        /// <value>The invoice address zip code.</value>
        public string InvoiceAddressZipCode
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether customer is active or not.
        /// </summary>
        /// <value><c>true</c> if customer is active; otherwise, <c>false</c>.</value>
        public bool IsActive
        {
            // Defaults to false, so a customer that does not set this is imported as inactive.
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the start of the next fiscal year.
        /// </summary>
        /// <value>The start of the next fiscal year.</value>
        public DateTime NextFiscalYearStart
        {
            // Defaults to DateTime.MinValue when not set.
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the end of the next fiscal year.
        /// </summary>
        /// <value>The end of the next fiscal year.</value>
        public DateTime NextFiscalYearend
        {
            // Mapped to the DTO's NextFiscalYearEnd.
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the phone.
        /// </summary>
        /// <value>The phone.</value>
        public string Phone
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the start of the previous fiscal year.
        /// </summary>
        /// <value>The start of the previous fiscal year.</value>
        public DateTime PreviousFiscalYearStart
        {
            // Defaults to DateTime.MinValue when not set.
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the end of the previous fiscal year.
        /// </summary>
        /// <value>The end of the previous fiscal year.</value>
        public DateTime PreviousFiscalYearend
        {
            // Mapped to the DTO's PreviousFiscalYearEnd.
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the pricelist text.
        /// </summary>
        /// <value>The pricelist text.</value>
        public string PricelistText
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the responsible signature.
        /// </summary>
        /// <value>The responsible signature.</value>
        public string ResponsibleSignature
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the vat no.
        /// </summary>
        /// <value>The vat no.</value>
        public string VatNo
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the vat period text.
        /// </summary>
        /// <value>The vat period text.</value>
        public string VatPeriodText
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the visiting address city.
        /// </summary>
        /// <value>The visiting address city.</value>
        public string VisitingAddressCity
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the visiting address country (Three letter codes).
        /// </summary>
        /// <value>The visiting address country code.</value>
        public string VisitingAddressCountryAlpha3
        {
            // Expected to be a three-letter country code; nothing here checks its length.
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the visiting address street1.
        /// </summary>
        /// <value>The visiting address street1.</value>
        public string VisitingAddressStreet1
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the visiting address street2.
        /// </summary>
        /// <value>The visiting address street2.</value>
        public string VisitingAddressStreet2
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the visiting address zip code.
        /// </summary>
        /// <value>The visiting address zip code.</value>
        public string VisitingAddressZipCode
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the website.
        /// </summary>
        /// <value>The website.</value>
        public string Website
        {
            get;

            set;
        }
    }   
}
