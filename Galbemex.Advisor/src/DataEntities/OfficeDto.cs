using System;

namespace Galbemex.Advisor.DataEntities
{
    /// <summary>
    /// An office belonging to a legal entity.
    /// </summary>
    public sealed class OfficeDto
    {
        #region Properties

        /// <summary>
        /// Gets or sets the unique, user-independent Id of the Office entity.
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
        /// Gets or sets the user defined code of the Office.
        /// </summary>
        public string Code
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the user defined name of the Office.
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the LegalEntity of the Office.
        /// </summary>
        public LegalEntityDto LegalEntity
        {
            // May be null when the payload omits it.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Office is active or not.
        /// </summary>
        public bool IsActive
        {
            get;
            set;
        }
        #endregion
    }
}
