using System;
using System.Collections.Generic;

namespace Galbemex.AuditFile
{
    /// <summary>
    /// Transaction data.
    /// </summary>
    public sealed class Transaction
    {
        /// <summary>
        /// Original number (1)
        /// </summary>
        public string TransactionNumber { get; set; }

        /// <summary>
        /// Description (0.1)
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Calendar period (1)
        /// </summary>
        public int PeriodNumber { get; set; }

        /// <summary>
        /// Posting date (1)
        /// </summary>
        public DateTime TransactionDate { get; set; }

        /// <summary>
        /// Amount (0..1)
        /// </summary>
        public decimal? TransactionAmount { get; set; }

        /// <summary>
        /// Debit/credit (1)
        /// </summary>
        public AmountType TransactionAmountType { get; set; }
        
        /// <summary>
        /// Transactions lines (0.100)
        /// </summary>
        public IList<TransactionLine> Lines { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="Transaction" /> class.
        /// </summary>
        public Transaction()
        {
            // Lines starts empty and the setter is private, so callers always get a list, possibly
            // with no lines.
            Lines = new List<TransactionLine>();
        }

        /// <summary>
        /// Adds a transaction line.
        /// </summary>
        /// <param name="transactionLine">The transaction line.</param>
        public void AddTransactionLine(TransactionLine transactionLine)
        {
            // The line is appended without checks; nothing here enforces the stated upper count of
            // lines.
            Lines.Add(transactionLine);
        }
    }
}
