using System;

namespace Galbemex.Advisor.DataEntities
{
    /// <summary>
    /// A company, used as the sub-company on invoice bases and as an office's owner.
    /// </summary>
    public sealed class LegalEntityDto
    {
        #region Properties

        /// <summary>
        /// Unique, user-independent identification of the LegalEntity entity.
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
        /// Ought the entity to be used in Advisor
        /// </summary>
        public bool IsActive
        {
            // Its default is false when absent.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name of the user company.
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        ///  Gets or sets the company registred/personal number.
        /// </summary>
        public string CompanyRegSocialSecurityNo
        {
            get;
            set;
        }


        #endregion
    }
}
