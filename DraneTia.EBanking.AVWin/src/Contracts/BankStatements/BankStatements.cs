/*
 * Contracts for bank statements. The identifiers of an account's statements in a date range are
 * listed first, then each statement is fetched by its identifier; both calls run under a licence.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DraneTia.EBanking.Core;
using DraneTia.EBanking.RestApi.v1.Contracts.Transactions;

namespace DraneTia.EBanking.RestApi.v1.Contracts.BankStatements;

public interface IBankStatementsApiService
{
    Task<IEnumerable<BankStatementIdentifier>> GetStatementIds(BankAccountNumber account, string license, DateTime from, DateTime to, CancellationToken cancellationToken = default);

    Task<BankStatement> GetBankStatement(string license, BankStatementIdentifier id, CancellationToken cancellationToken = default);
}

/// <summary>
/// Identifies a statement by its reference number within the year of its account (value equality).
/// </summary>
public record BankStatementIdentifier
{
    public int Year { get; set; }

    public int ReferenceNumber { get; set; }

    /// <summary>
    /// Record equality compares this through BankAccountNumber, whose constructor strips spaces and
    /// upper-cases, so numbers that differ only in those still match.
    /// </summary>
    public BankAccountNumber? AccountNumber { get; set; }
}

public class BankStatement
{
    public BankStatementIdentifier? Id { get; set; }

    public DateTime StatementDate { get; set; }

    public string? Currency { get; set; }

    public decimal OpeningBalance { get; set; }

    public decimal ClosingBalance { get; set; }

    /// <summary>
    /// Statement lines reuse the Transaction type of the transactions contracts.
    /// </summary>
    public List<Transaction> Lines { get; set; } = new();
}
