using System;

namespace Galbemex.Advisor.DataEntities
{
    /// <summary>
    /// CustomerCategory is user configurable data.
    /// Each customer has CustomerCategory.
    /// </summary>
    public sealed class CustomerCategoryDto
    {
        /// <summary>
        /// Gets or sets the unique, user-independent Id of the CustomerCategory entity.
        /// </summary>        
        public Guid Id
        {
            // A Guid defaults to Guid.Empty when the payload carries no id.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the checksum based on other properties values. 
        /// Used to control the update conflict.
        /// </summary>
        public string ConcurrencyToken
        {
            // Send back the value that was read, so the server can detect a conflicting update.
            get;
            set;
        }

        /// <summary>
        /// User defined code for CustomerCategory.
        /// </summary>
        public string Code
        {
            get;
            set;
        }

        /// <summary>
        /// User defined name for the CustomerCategory.
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Passive CustomerCategory will not be used in Advisor.
        /// </summary>
        public bool IsActive
        {
            // Its default is false, so a new instance reads as passive unless this is set.
            get;
            set;
        }
    }
}
