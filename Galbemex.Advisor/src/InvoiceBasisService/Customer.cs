using System;
using System.Diagnostics.CodeAnalysis;

namespace Galbemex.Advisor.InvoiceBasisService
{
    /// <summary>
    /// Class representing a customer as part of the invoice basis.
    /// </summary>
    public sealed class Customer
    {
        /// <summary>
        /// Gets or sets the id of the customer.
        /// </summary>
        /// <value>The id of the customer.</value>
        public Guid Id
        {
            // Copied from the customer DTO's Id.
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the company identity number.
        /// </summary>
        /// <value>The company identity number.</value>
        public string CompanyIdentityNumber
        {
            // Filled from the DTO's CompanyRegSocialSecurityNo.
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the invoice address.
        /// </summary>
        /// <value>The invoice address.</value>
        public Address InvoiceAddress
        {
            // Always set by the converter to a new Address, even when every field in it is null.
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the note.
        /// </summary>
        /// <value>The note.</value>
        public string Note
        {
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
        /// Gets or sets the phone number.
        /// </summary>
        /// <value>The phone number.</value>
        public string PhoneNumber
        {
            // Filled from the DTO's Phone.
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the vat number.
        /// </summary>
        /// <value>The vat number.</value>
        public string VatNumber
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the visiting address.
        /// </summary>
        /// <value>The visiting address.</value>
        public Address VisitingAddress
        {
            // Always set by the converter to a new Address, like InvoiceAddress.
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
