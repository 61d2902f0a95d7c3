/*
 * The line types of payment order and direct debit batches: a payment names its counterparty, a
 * collection names its debtor and mandate, and amounts are decimal.
 */
using System;

namespace DraneTia.EBanking.Core.BankOrders;

/// <summary>
/// One payment of a payment order batch.
/// </summary>
public class BankOrderLine
{
    public decimal Amount { get; set; }

    /// <summary>
    /// Defaults to EUR, so a line that never sets it is in euros.
    /// </summary>
    public string Currency { get; set; } = "EUR";

    public string? CounterpartyName { get; set; }

    public string? CounterpartyIban { get; set; }

    public string? CounterpartyBic { get; set; }

    public string? EndToEndId { get; set; }

    public string? Description { get; set; }
}

/// <summary>
/// One collection of a direct debit batch.
/// </summary>
public class DirectDebitLine
{
    public decimal Amount { get; set; }

    /// <summary>
    /// Same EUR default as a payment line.
    /// </summary>
    public string Currency { get; set; } = "EUR";

    public string? DebtorName { get; set; }

    public string? DebtorIban { get; set; }

    public string? DebtorBic { get; set; }

    public string? MandateId { get; set; }

    public DateTime MandateDate { get; set; }

    public string? EndToEndId { get; set; }

    public string? Description { get; set; }
}
