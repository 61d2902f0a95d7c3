using System;

namespace Galbemex.Advisor.DataEntities
{
    /// <summary>
    /// Industry a customer belongs to.
    /// </summary>
    public sealed class IndustryDto
    {
        #region Properties

        /// <summary>
        /// Gets or sets the unique, user-independent Id of the Industry entity.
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
            // Send back unchanged on update so the server can detect conflicts.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name of the Industry entity.
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Passive Industry will not be used in Advisor.
        /// </summary>
        public bool IsActive
        {
            // Its default is false when absent.
            get;
            set;
        }

        #endregion
    }
}
