using System;

namespace Galbemex.Advisor.InvoiceBasisService
{
    /// <summary>
    /// Class representing the approval for an invoice.
    /// </summary>
    public class InvoiceApproval
    {
        /// <summary>
        /// Gets or sets the by id.
        /// </summary>
        /// <value>The by id.</value>
        public Guid ById
        {
            // A default Guid here means the service sent no approver.
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        /// <value>The date.</value>
        public DateTime Date
        {
            get;

            set;
        }
    }
}
