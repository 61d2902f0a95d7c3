using System;

namespace Galbemex.Advisor.DataEntities
{
    /// <summary>
    /// A code assigned to time activities.
    /// </summary>
    public sealed class TimeCodeDto
    {
        #region Properties

        /// <summary>
        /// Gets or sets the unique, user-independent Id of the TimeCode entity.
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
        /// Gets or sets the name of the TimeCode.
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the unique user defined code of the TimeCode.
        /// </summary>
        public string Code
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the TimeCode is active or not.
        /// </summary>
        public bool IsActive
        {
            get;
            set;

        }
        /// <summary>
        /// Gets or sets a value indicating whether the TimeCode is hidden. Only in use on time activity
        /// if the value is false. 
        /// </summary>
        public bool IsDefault
        {
            // The summary describes visibility, but the property is named IsDefault. Callers
            // should go by the name.
            get;
            set;
        }

        #endregion
    }
}
