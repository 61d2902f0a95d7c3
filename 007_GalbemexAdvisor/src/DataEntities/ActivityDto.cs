using System;

namespace Galbemex.Advisor.DataEntities
{
    /// <summary>
    /// An activity of a task.
    /// </summary>
    public sealed class ActivityDto
    {
        #region Properties

        /// <summary>
        /// Gets or sets the unique, user-independent Id of the Activity entity.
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
        /// Gets or sets the name of the Activity.
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the unique user defined code of the Activity.
        /// </summary>
        public string Code
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Activity is active or not.
        /// </summary>
        public bool IsActive
        {
            get;
            set;

        }

        #endregion
    }
}
