using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DraneTia.EBanking.Core.Transactions;

namespace DraneTia.EBanking.RestApi.v1.Contracts.Transactions;

public interface ITransactionsApiService
{
    Task<IEnumerable<string>> GetBankAccountNumbers(string license, CancellationToken cancellationToken = default);

    /// <summary>
    /// One page of the account's transactions booked from <paramref name="from"/> to <paramref name="to"/>,
    /// those after <paramref name="lastKey"/> (all when null); an empty page after the last.
    /// </summary>
    Task<TransactionsPage> GetTransactions(string account, string license, DateTime from, DateTime to, TransactionIdentifier? lastKey, CancellationToken cancellationToken = default);
}

public class TransactionsPage
{
    public List<Transaction> Transactions { get; set; } = new();
}

/// <summary>
/// A booked transaction; a negative amount is a debit.
/// </summary>
public class Transaction
{
    public TransactionIdentifier? TransactionIdentifier { get; set; }

    public DateTime BookingDate { get; set; }

    public DateTime ValueDate { get; set; }

    public decimal Amount { get; set; }

    public string? Currency { get; set; }

    public string? CounterpartyName { get; set; }

    public string? CounterpartyAccount { get; set; }

    public string? Description { get; set; }
}
