using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Galbemex.Advisor.Exceptions;
using Galbemex.Advisor.Properties;

namespace Galbemex.Advisor.DataEntities
{
    /// <summary>
    /// Request body for creating or updating a customer. Related entities are referenced by string
    /// ids rather than nested objects.
    /// </summary>
    public sealed class CustomerUpdateDto
    {
        #region Constructors

        /// <summary>
        /// Every new instance gets a fresh id, so sending an update for an existing customer needs
        /// Id overwritten first.
        /// </summary>
        public CustomerUpdateDto()
        {
            // Set unique id
            this.Id = Guid.NewGuid().ToString("B", CultureInfo.InvariantCulture);

            // Initialize mandatory field
            this._financialYears = new ArrayList();
        }

        #endregion
        /// <summary>
        ///     Unique, user-independent identification of the CustomerUpdateDto entity.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the checksum based on other properties values. 
        /// Used to control the update conflict.
        /// </summary>
        public string ConcurrencyToken { get; set; }

        /// <summary>
        ///     If the customer is active or not.
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        ///     Full name of the customer.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        ///     Unique number of the customer.
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        ///     Company or social security number of the customer.
        /// </summary>
        public string CompanyRegSocialSecurityNo { get; set; }

        /// <summary>
        ///     VAT number of the customer.
        /// </summary>
        public string VatNo { get; set; }

        /// <summary>
        ///     VAT period of the customer
        /// </summary>
        public int VatPeriod { get; set; }

        /// <summary>
        ///     Note for customer.
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        ///     Specified credit limit. Whole number.
        /// </summary>
        public int CreditLimit { get; set; }

        /// <summary>
        ///     Company website.
        /// </summary>
        public string Website { get; set; }

        /// <summary>
        ///     Contact phone number.
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        ///     Invoice street for customer.
        /// </summary>
        public string InvoiceAddressStreet1 { get; set; }

        /// <summary>
        ///     Invoice street row 2 for customer.
        /// </summary>
        public string InvoiceAddressStreet2 { get; set; }

        /// <summary>
        ///     Invoice postal code for customer.
        /// </summary>
        public string InvoiceAddressZipCode { get; set; }

        /// <summary>
        ///     Invoice ciyt for customer.
        /// </summary>
        public string InvoiceAddressCity { get; set; }

        /// <summary>
        ///     Invoice country code for customer.
        /// </summary>
        public string InvoiceAddressCountryAlfa2Code { get; set; }

        /// <summary>
        ///     Visiting street for customer.
        /// </summary>
        public string VisitingAddressStreet1 { get; set; }

        /// <summary>
        ///     Visiting street row 2 for customer.
        /// </summary>
        public string VisitingAddressStreet2 { get; set; }

        /// <summary>
        ///     Visiting postal code for customer.
        /// </summary>
        public string VisitingAddressZipCode { get; set; }

        /// <summary>
        ///     Visiting city for customer.
        /// </summary>
        public string VisitingAddressCity { get; set; }

        /// <summary>
        ///     Visiting country code for customer.
        /// </summary>
        public string VisitingAddressCountryAlfa2Code { get; set; }

        /// <summary>
        ///     Unique, user-independent identification of the customer category entity.
        /// </summary>
        public string CustomerCategoryId { get; set; }

        /// <summary>
        ///     Unique, user-independent identification of the industry entity.
        /// </summary>
        public string IndustryId { get; set; }

        /// <summary>
        ///     Unique, user-independent identification of the customer type entity.
        /// </summary>
        public string CustomerTypeId { get; set; }

        /// <summary>
        ///     Contact id of the contact linked to the customer.
        /// </summary>
        public string ContactId { get; set; }

        /// <summary>
        /// List of financial years for customer.
        /// Mandatory field.
        /// </summary>
        public ArrayList FinancialYears
        {
            // Returns the same mutable ArrayList each time. Its items are untyped, so nothing
            // stops an entry of the wrong type.
            get
            {
                return _financialYears;
            }
        }

        /// <summary>
        /// Responsible employee.
        /// </summary>
        public string ResponsibleEmployeeId { get; set; }

        /// <summary>
        /// Pricelist.
        /// </summary>
        public string PricelistId { get; set; }

        /// <summary>
        /// Throws at the first missing field, in this order: name, number, customer type,
        /// responsible employee, financial years. Whitespace-only strings pass.
        /// </summary>
        public void Validate()
        {
            if (String.IsNullOrEmpty(Name))
            {
                throw new AdvisorValidationException(Resources.ExceptionCustomerNameRequired);
            }

            if (String.IsNullOrEmpty(Number))
            {
                throw new AdvisorValidationException(Resources.ExceptionCustomerNumberRequired);
            }

            // The ids are only checked for being non-empty, not for Guid format.
            if (String.IsNullOrEmpty(CustomerTypeId))
            {
                throw new AdvisorValidationException(Resources.ExceptionCustomerTypeIdRequired);
            }

            if (String.IsNullOrEmpty(ResponsibleEmployeeId))
            {
                throw new AdvisorValidationException(Resources.ExceptionCustomerResponsableIdRequired);
            }

            // This check cannot fail, because the field is set in the constructor and the property
            // has no setter.
            if (FinancialYears == null)
            {
                throw new AdvisorValidationException(Resources.ExceptionCustomerFinancialYearsRequired);
            }

            // At least one financial year is required, so an empty list fails with the same
            // message as null.
            if (FinancialYears.Count == 0)
            {
                throw new AdvisorValidationException(Resources.ExceptionCustomerFinancialYearsRequired);
            }
        }

        #region Fields

        /// <summary>
        /// The ArrayList is never reassigned after construction.
        /// </summary>
        private ArrayList _financialYears;

        #endregion
    }
}
