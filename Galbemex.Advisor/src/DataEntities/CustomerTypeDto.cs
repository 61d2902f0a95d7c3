using System;

namespace Galbemex.Advisor.DataEntities
{
    /// <summary>
    /// Customer type, with flags that drive customer rules.
    /// </summary>
    public sealed class CustomerTypeDto
    {
        #region Properties

        /// <summary>
        /// Gets or sets the unique, user-independent Id of the CustomerType entity.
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
        /// Gets or sets the name of the CustomerType.
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the code of the CustomerType.
        /// </summary>
        public int Code
        {
            // The code is an int, unlike the string codes on other entities.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the sortorder of the CustomerType.
        /// O til 99 are for editable customer types, 100-199 for non editable ones.
        /// </summary>
        public int SortOrder
        {
            // By the range rule in the summary, a value of 100 or more marks a type that cannot be
            // edited. No check here enforces the range.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the CustomerType is company or not.
        /// </summary>
        public bool IsCompany
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Company/Social security number is mandatory or not.
        /// </summary>
        public bool MandatoryCompanyRegSocialSecurityNo
        {
            // This class does not enforce the flag. Validate in CustomerUpdateDto never checks
            // CompanyRegSocialSecurityNo.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Customer is foreign or not.
        /// Required field.
        /// </summary>
        public bool IsForeignCompany
        {
            // A bool always has a value, so required here can only mean the server expects the key
            // to be present.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the CustomerType is Absence or not.
        /// </summary>
        public bool IsAbsence
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the CustomerType is Internal or not.
        /// </summary>
        public bool IsInternal
        {
            get;
            set;
        }

        #endregion
    }
}
