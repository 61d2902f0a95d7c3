using System.Collections.Generic;

namespace Galbemex.AuditFile
{
    /// <summary>
    /// Journal data.
    /// </summary>
    public sealed class Journal
    {
        /// <summary>
        /// Journal identification (daybook code) (1)
        /// </summary>
        public string JournalId { get; set; }

        /// <summary>
        /// Description (0.1)
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Journal type (1)
        /// </summary>
        public JournalType DailyJournalType { get; set; }

        /// <summary>
        /// Offset account (0..1)
        /// </summary>
        public string OffsetAccount { get; set; }

        /// <summary>
        /// Bank account number (0..1)
        /// </summary>
        public string BankAccountNumber { get; set; }

        /// <summary>
        /// Gets the transactions list (1..n)
        /// </summary>
        public IList<Transaction> Transactions { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="Journal" /> class.
        /// </summary>
        public Journal()
        {
            // Transactions starts empty and cannot be replaced from outside, so code reading it
            // can iterate without a null check.
            Transactions = new List<Transaction>();
        }

        /// <summary>
        /// Adds a transaction.
        /// </summary>
        /// <param name="transaction">The transaction data.</param>
        public void AddTransaction(Transaction transaction)
        {
            // The transaction is appended as given, with no check for null, duplicates or a
            // repeated transaction number, so list order is insertion order.
            Transactions.Add(transaction);
        }
    }

    /// <summary>
    /// Journal type.
    /// </summary>
    public enum JournalType
    {
        /// <summary>
        /// Bank
        /// </summary>
        Bank = 0,

        /// <summary>
        /// Cash
        /// </summary>
        Cash = 1,

        /// <summary>
        /// Goods
        /// </summary>
        Goods = 2,

        /// <summary>
        /// Memorial
        /// </summary>
        Memorial = 3,

        /// <summary>
        /// Opening balance
        /// </summary>
        OpeningBalance = 4,

        /// <summary>
        /// Purchases
        /// </summary>
        Purchases = 5,

        /// <summary>
        /// Sales
        /// </summary>
        Sales = 6,

        /// <summary>
        /// Production
        /// </summary>
        Production = 7,

        /// <summary>
        /// Payroll
        /// </summary>
        Payroll = 8,

        /// <summary>
        /// Other
        /// </summary>
        Other = 9
    }
}
