using System;
using System.Collections.Generic;

namespace Galbemex.Advisor.DataEntities
{
    /// <summary>
    /// Full customer as read from the service, with its nested tasks, contacts and financial years.
    /// </summary>
    public sealed class CustomerDto
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public CustomerDto()
        {
            // The three collections start empty so that enumerating a new instance never hits
            // null. A deserializer or caller can still set them to null through the public
            // setters.
            Tasks = new List<CustomerTaskDto>();
            Contacts = new List<CustomerContactDto>();
            FinancialYears = new List<FinancialYearDto>();
        }
        #region Properties

        /// <summary>
        /// Gets or sets the unique, user-independent Id of the Customer entity.
        /// </summary>
        public Guid Id
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the checksum based on other properties values. 
        /// Used to control the update conflict.
        /// </summary>
        public string ConcurrencyToken
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Customer is active or not.
        /// </summary>
        public bool IsActive
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name of the Customer.
        /// Required field.
        /// </summary>
        public string Name
        {
            // Marked required, but this class enforces nothing. Only CustomerUpdateDto.Validate
            // checks the matching fields.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the number of the Customer.
        /// Required field.
        /// </summary>
        public string Number
        {
            // Held as a string, so leading zeros and non-digit characters survive the round trip.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the company/social security number of the Customer.
        /// </summary>
        public string CompanyRegSocialSecurityNo
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the VAT number of the Customer.
        /// </summary>
        public string VatNo
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the VAT period of the Customer.
        /// </summary>
        public int VatPeriod
        {
            // Its default is 0 when absent. VatPeriodDto pairs a name with an int value of the
            // same kind.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the note of the Customer.
        /// </summary>
        public string Note
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the credit limit of the Customer.
        /// </summary>
        public int CreditLimit
        {
            // Whole number only, so any fractional limit cannot be represented here.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the company website of the Customer.
        /// </summary>
        public string Website
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the contact phone number of the Customer.
        /// </summary>
        public string Phone
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the invoice street of the Customer.
        /// </summary>
        public string InvoiceAddressStreet1
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the invoice street 2 of the Customer.
        /// </summary>
        public string InvoiceAddressStreet2
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the invoice zip code of the Customer.
        /// </summary>
        public string InvoiceAddressZipCode
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the invoice city of the Customer.
        /// </summary>
        public string InvoiceAddressCity
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the invoice country of the Customer.
        /// </summary>
        public string InvoiceAddressCountryAlfa2Code
        {
            // Two-letter country code, in the same form as the contact's CountryAlfa2Code.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the visiting street of the Customer.
        /// </summary>
        public string VisitingAddressStreet1
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the visiting street 2 of the Customer.
        /// </summary>
        public string VisitingAddressStreet2
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the visiting zip code of the Customer.
        /// </summary>
        public string VisitingAddressZipCode
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the visiting city of the Customer.
        /// </summary>
        public string VisitingAddressCity
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the visiting country of the Customer.
        /// </summary>
        public string VisitingAddressCountryAlfa2Code
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the CustomerCategory of the Customer.
        /// </summary>
        public CustomerCategoryDto CustomerCategory
        {
            // Nested entities below may be null when the payload omits them.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the industry of the Customer.
        /// </summary>
        public IndustryDto Industry
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the CustomerType of the Customer.
        /// Required field.
        /// </summary>
        public CustomerTypeDto CustomerType
        {
            // Marked required but not checked here.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the tasks bound to the Customer.
        /// </summary>
        public List<CustomerTaskDto> Tasks
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the contacts bound to the Customer.
        /// </summary>
        public List<CustomerContactDto> Contacts
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the financial years bound to the Customer.
        /// </summary>
        public List<FinancialYearDto> FinancialYears
        {
            get;
            set;
        }

        /// <summary>
        /// Dimension 2 for the Customer.
        /// Dimensions are used for grouping Customers by 3 different dimensions. Dimension naming is configured in Settings.
        /// </summary>
        public DimensionRowDto Dimension2
        {
            // Only dimension 2 is carried on the customer.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the id of the Pricelist of the Customer.
        /// </summary>
        public PricelistDto PricelistId { get; set; }
        #endregion
    }
}
