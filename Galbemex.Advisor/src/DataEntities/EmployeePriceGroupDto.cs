using System;

namespace Galbemex.Advisor.DataEntities
{
    /// <summary>
    /// Grouping of employees for pricing.
    /// </summary>
    public sealed class EmployeePriceGroupDto
    {
        /// <summary>
        /// Gets or sets the unique, user-independent Id of Employee PriceGroup.
        /// </summary>
        public Guid Id
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets name of Employee PriceGroup.
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Passive Employee PriceGroup will not be used in Advisor.
        /// </summary>
        public bool IsActive
        {
            // Its default is false, so a new instance reads as passive.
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
    }
}
