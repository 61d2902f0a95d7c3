using System;
using System.Collections.Generic;

namespace Galbemex.AuditFile
{
    /// <summary>
    /// Opening balance data.
    /// </summary>
    public sealed class OpeningBalance
    {
        /// <summary>
        /// Date of the opening balances (1)
        /// </summary>
        public DateTime OpeningBalanceDate { get; set; }

        /// <summary>
        /// General ledger account balance lines.
        /// </summary>
        public IEnumerable<OpeningBalanceLine> OpeningBalanceLines { get; set; }

        /// <summary>
        /// Subledger balances.
        /// </summary>
        public IList<OpeningBalanceSubLedger> OpeningBalanceSubLedgers { get; set; }
    }
}
