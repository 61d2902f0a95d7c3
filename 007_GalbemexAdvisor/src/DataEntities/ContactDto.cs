using System;

namespace Galbemex.Advisor.DataEntities
{
    /// <summary>
    /// A contact as the service returns it.
    /// </summary>
    public sealed class ContactDto
    {
        #region Properties

        /// <summary>
        /// Gets or sets the unique, user-independent id of the Contact entity.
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
        /// First name of the contact.
        /// </summary>
        public string FirstName
        {
            get;
            set;
        }

        /// <summary>
        /// Last name of the contact.
        /// </summary>
        public string LastName
        {
            get;
            set;
        }

        /// <summary>
        /// Email address of the contact.
        /// </summary>
        public string Email
        {
            get;
            set;
        }

        /// <summary>
        /// Phone number of the contact.
        /// </summary>
        public string Phone
        {
            get;
            set;
        }

        /// <summary>
        /// Mobile phone number of the contact.
        /// </summary>
        public string MobilePhone
        {
            get;
            set;
        }

        /// <summary>
        /// Skype number of the contact.
        /// </summary>
        public string Skype
        {
            get;
            set;
        }

        /// <summary>
        /// Company of the contact.
        /// </summary>
        public string CompanyName
        {
            get;
            set;
        }

        /// <summary>
        /// Street address of the contact.
        /// </summary>
        public string Address1
        {
            get;
            set;
        }

        /// <summary>
        /// Second row of the contact's street address.
        /// </summary>
        public string Address2
        {
            get;
            set;
        }

        /// <summary>
        /// Zip code of the contact.
        /// </summary>
        public string ZipCode
        {
            get;
            set;
        }

        /// <summary>
        /// City of the contact.
        /// </summary>
        public string City
        {
            get;
            set;
        }

        /// <summary>
        /// Country Alfa2 code of the contact. e.g. "SE" for ”Sweden”
        /// </summary>
        public string CountryAlfa2Code
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the contact is active.
        /// </summary>
        public bool IsActive
        {
            get;
            set;
        }

        #endregion
    }
}
