using System;

namespace Galbemex.Advisor.DataEntities
{
    /// <summary>
    /// A grouping dimension, whose rows are assigned to customers and tasks.
    /// </summary>
    public sealed class DimensionDto
    {
        #region Properties

        /// <summary>
        /// Gets or sets the unique, user-independent Id of the Dimension entity.
        /// </summary>
        public Guid Id
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the user defined Code of Dimension entity.
        /// </summary>
        public string Code
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the user defined Name of Dimension entity.
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Dimension is active or not.
        /// </summary>
        public bool IsActive
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Dimension is used in invoicing or not.
        /// </summary>
        public bool IsUsedInInvoicing
        {
            // Its default is false when absent.
            get;
            set;
        }

        #endregion
    }
}
