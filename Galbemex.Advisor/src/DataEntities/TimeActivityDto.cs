using System;

namespace Galbemex.Advisor.DataEntities
{
    /// <summary>
    /// A kind of time entry under a task.
    /// </summary>
    public sealed class TimeActivityDto
    {
        #region Properties

        /// <summary>
        /// Gets or sets the unique, user-independent Id of the TimeActivity entity.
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
        /// Gets or sets the unique user defined code of the TimeActvity.
        /// </summary>
        public string Code
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name of the TimeActvity.
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the article number of the TimeActvity.
        /// </summary>
        public string ArticleNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the TimeActivity is active or not.
        /// </summary>
        public bool IsActive
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Type of the TimeActvity.
        /// </summary>
        public string TimeActivityType
        {
            // Carried as text.
            get;
            set;
        }

        /// <summary>
        /// May be null when the payload omits it.
        /// </summary>
        public TimeCodeDto TimeCode
        {
            get;
            set;
        }

        /// <summary>
        /// Its default is false when absent.
        /// </summary>
        public bool UseInResourcePlanning
        {
            get;
            set;
        }
        #endregion
    }
}
