using System;

namespace Galbemex.AuditFile
{
    /// <summary>
    /// Period data.
    /// </summary>
    public sealed class Period
    {
        /// <summary>
        /// Calendar period (1)
        /// </summary>
        public int PeriodNumber { get; set; }

        /// <summary>
        /// Period description (0.1)
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Start date (0.1)
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// End date (0.1)
        /// </summary>
        public DateTime EndDate { get; set; }
    }
}
