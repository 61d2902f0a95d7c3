using System;

namespace Galbemex.Advisor.DataEntities
{
    /// <summary>
    /// An employee's cost rate for a date range.
    /// </summary>
    public sealed class EmployeeCalculatedCostDto
    {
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
        /// DateTime, unlike the string dates used elsewhere, so a malformed value fails at
        /// deserialization.
        /// </summary>
        public DateTime StartDate
        {
            get;
            set;
        }

        public DateTime EndDate
        {
            get;
            set;
        }

        /// <summary>
        /// A float carries about seven significant digits.
        /// </summary>
        public float CalculatedCostPerHour
        {
            get;
            set;
        }

    }
}
