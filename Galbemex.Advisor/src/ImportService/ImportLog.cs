using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Galbemex.Advisor.ImportService
{
    /// <summary>
    /// Class representing a log of the import for a customer.
    /// </summary>
    public sealed class ImportLog
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportLog"/> class.
        /// </summary>
        public ImportLog()
        {
            // Both lists are created here so they are never null, and callers can add to them
            // without checking.
            Errors = new List<string>();
            // Read-only reference: the list can be filled but not replaced from outside.
            Warnings = new List<string>();
        }

        /// <summary>
        /// Gets or sets the name of the customer this log is for.
        /// </summary>
        /// <value>The name of the customer.</value>
        public string CustomerName
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the number of the customer this log is for.
        /// </summary>
        /// <value>The number of the customer.</value>
        public string CustomerNumber
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the status of the import.
        /// </summary>
        /// <value>The status of the import.</value>
        public ImportStatus ImportStatus
        {
            // Holds only Ok, Warnings or NotImported, as mapped from the service status.
            get;

            set;
        }

        /// <summary>
        /// Gets the list of errors.
        /// </summary>
        /// <value>List of errors.</value>
        [SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists", Justification = "AVWIN can not access it otherwise")]
        public List<string> Errors
        {
            // The concrete List type is exposed so consumers that need it can use it; the setter
            // is private, so the instance is fixed after construction.
            get;
            private set;
        }

        /// <summary>
        /// Gets the list of warnings.
        /// </summary>
        /// <value>List of warnings.</value>
        [SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists", Justification = "AVWIN can not access it otherwise")]
        public List<string> Warnings
        {
            // Same ownership as Errors: filled by the converter, never replaced.
            get;
            private set;
        }
    }
}
