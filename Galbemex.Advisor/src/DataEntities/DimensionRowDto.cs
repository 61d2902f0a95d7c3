using System;

namespace Galbemex.Advisor.DataEntities
{
    /// <summary>
    /// One value within a dimension.
    /// </summary>
    public sealed class DimensionRowDto
    {
        #region Properties

        /// <summary>
        /// Gets or sets the unique, user-independent Id of the DimensionRow entity.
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
        /// Gets or sets the Code of DimensionRow entity.
        /// </summary>
        public string Code
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Value of DimensionRow entity.
        /// </summary>
        public string Value
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the DataCarrier of DimensionRow entity.
        /// </summary>
        public string DataCarrier
        {
            // Passed through as text and not interpreted here.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the DimensionRow entity is active or not.
        /// </summary>
        public bool IsActive
        {
            get;
            set;
        }

        /// <summary>
        /// The parent dimension. It may be null when the payload omits it.
        /// </summary>
        public DimensionDto Dimension
        {
            get;
            set;
        }
        #endregion
    }
}
