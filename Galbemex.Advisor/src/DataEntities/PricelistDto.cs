using System;

namespace Galbemex.Advisor.DataEntities
{
    /// <summary>
    /// A pricelist. Nothing here enforces that only one is standard.
    /// </summary>
    public sealed class PricelistDto
    {
        #region Properties

        /// <summary>
        /// Gets or sets the unique, user-independent Id of the Pricelist entity.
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
        /// Gets or sets the name of the Pricelist entity.
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Pricelist is standard pricelist or not.
        /// </summary>
        public bool IsStandardPricelist
        {
            // Its default is false when absent.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Pricelist is active or not.
        /// </summary>
        public bool IsActive
        {
            get;
            set;
        }

        #endregion
    }
}
