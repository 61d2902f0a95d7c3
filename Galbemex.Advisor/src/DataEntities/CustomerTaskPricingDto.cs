using System;

namespace Galbemex.Advisor.DataEntities
{
    /// <summary>
    /// A pricing period for a customer task.
    /// </summary>
    public sealed class CustomerTaskPricingDto
    {
        #region Properties

        /// <summary>
        /// Gets or sets the unique, user-independent Id.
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
        /// Start date of the CustomerTaskPricing.
        /// </summary>
        public string StartDate
        {
            // Dates are kept as strings, so this class neither parses nor checks them, and it does
            // not require StartDate to come before EndDate.
            get;
            set;
        }

        /// <summary>
        /// End date of the CustomerTaskPricing.
        /// </summary>
        public string EndDate
        {
            get;
            set;
        }

        /// <summary>
        /// The type of the CustomerTaskPricing. Enum type.
        /// </summary>
        public string PricingType
        {
            // Enum value carried as text.
            get;
            set;
        }

        #endregion
    }
}
