using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Galbemex.Advisor.InvoiceBasisService
{
    /// <summary>
    /// Class representing an invoice as part of an invoice basis.
    /// </summary>
    public sealed class Invoice
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Invoice"/> class.
        /// </summary>
        public Invoice()
        {
            // Created here so Lines is never null; an invoice whose rows are all of unknown types
            // ends up with an empty list.
            Lines = new List<InvoiceLine>();
        }

        /// <summary>
        /// Gets or sets the approved.
        /// </summary>
        /// <value>The approved.</value>
        public InvoiceApproval Approved
        {
            // Always set by the converter, even when the service sends default values for the
            // approver and date.
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>The amount.</value>
        public decimal Amount
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the currency.
        /// </summary>
        /// <value>The currency.</value>
        public string Currency
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the end date.
        /// </summary>
        /// <value>The end date.</value>
        public DateTime EndDate
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the export sequence number.
        /// </summary>
        /// <value>The export sequence number.</value>
        public int ExportSequenceNumber
        {
            // Copied from the DTO's ExportSequence; used together with
            // HighestExportSequenceNumber.
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the invoice basis number.
        /// </summary>
        /// <value>The invoice basis number.</value>
        public long InvoiceBasisNumber
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the customer.
        /// </summary>
        /// <value>The customer.</value>
        public Customer Customer 
        { 
            get; 

            set; 
        }

        /// <summary>
        /// Gets the list of invoice lines.
        /// </summary>
        /// <value>List of invoice lines.</value>
        [SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists", Justification = "AVWIN can not access it otherwise")]
        public List<InvoiceLine> Lines
        {
            // The converter fills this list; the private setter keeps the instance fixed after
            // construction.
            get;
            private set;
        }
    }
}
