using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Galbemex.Advisor.InvoiceBasisService
{
    /// <summary>
    /// Class representing the result of getting an invoice basis.
    /// </summary>
    public sealed class InvoiceBasisResult
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InvoiceBasisResult"/> class.
        /// </summary>
        public InvoiceBasisResult()
        {
            // Never null; stays empty when the response has no invoice bases.
            Invoices = new List<Invoice>();
        }

        /// <summary>
        /// Gets or sets the highest export sequence number.
        /// </summary>
        /// <value>The highest export sequence number.</value>
        public int HighestExportSequenceNumber
        {
            // Set to 0 when the service returns no value.
            get;

            set;
        }

        /// <summary>
        /// Gets the list of invoices.
        /// </summary>
        /// <value>List of invoices.</value>
        public IList<Invoice> Invoices
        {
            // Exposed as IList; invoices are added by the converter and the list itself cannot be
            // replaced.
            get;
            private set;
        }
    }
}
