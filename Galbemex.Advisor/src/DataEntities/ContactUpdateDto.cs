using System;
using Galbemex.Advisor.Exceptions;
using Galbemex.Advisor.Properties;

namespace Galbemex.Advisor.DataEntities
{
    /// <summary>
    /// Request body for updating a contact. Validate only checks FirstName and LastName, so every
    /// other field may go out as null or empty.
    /// </summary>
    public class ContactUpdateDto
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
        /// Carries no comment in the original. Its default is false, so a new instance that never
        /// sets it reads as inactive.
        /// </summary>
        public bool IsActive
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// Throws on the first missing required field, so a caller sees one problem per call. A
        /// whitespace-only name passes because IsNullOrEmpty does not trim.
        /// </summary>
        public void Validate()
        {
            if (String.IsNullOrEmpty(FirstName))
            {
                throw new AdvisorValidationException(Resources.ExceptionContactFirstNameRequired);
            }

            // Checked only after FirstName passes, so a contact missing both names reports the
            // first name.
            if (String.IsNullOrEmpty(LastName))
            {
                throw new AdvisorValidationException(Resources.ExceptionContactLastNameRequired);
            }
        }
    }
}
