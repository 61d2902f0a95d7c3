/*
 * Contracts for submitting payment orders and direct debits under a licence, and for asking a
 * batch's status. A request carries the licence, the ordering account holder and one batched
 * order. That order's batches each hold an execution or collection date and their lines.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DraneTia.EBanking.Core.BankOrders;

namespace DraneTia.EBanking.RestApi.v1.Contracts.BankOrders;

public interface IBankOrderService
{
    Task SubmitBatchedPaymentOrder(BatchedPaymentOrderRequest request, CancellationToken cancellationToken = default);

    Task SubmitBatchedDirectDebit(BatchedDirectDebitRequest request, CancellationToken cancellationToken = default);

    Task<BankOrderBatchStatusDto> GetBankOrderBatchStatus(string license, string batchIdentifier, CancellationToken cancellationToken = default);
}

public class Accountholder
{
    public string? Name { get; set; }

    public string? Iban { get; set; }

    public string? Bic { get; set; }
}

/// <summary>
/// Direct debit requests take this subtype, which adds the creditor id.
/// </summary>
public class DirectDebitAccountholder : Accountholder
{
    public string? CreditorId { get; set; }
}

public class BatchedPaymentOrder
{
    /// <summary>
    /// Initialised empty, so the batch and line lists are never null on a new instance.
    /// </summary>
    public List<PaymentOrderBatch> Batches { get; set; } = new();
}

public class PaymentOrderBatch
{
    public string? BatchIdentifier { get; set; }

    public DateTime ExecutionDate { get; set; }

    public List<BankOrderLine> Lines { get; set; } = new();
}

public class BatchedDirectDebit
{
    public List<DirectDebitBatch> Batches { get; set; } = new();
}

public class DirectDebitBatch
{
    public string? BatchIdentifier { get; set; }

    public DateTime CollectionDate { get; set; }

    public List<DirectDebitLine> Lines { get; set; } = new();
}

public class BatchedPaymentOrderRequest
{
    public string? License { get; set; }

    public Accountholder? Accountholder { get; set; }

    public BatchedPaymentOrder? BatchedPaymentOrder { get; set; }
}

public class BatchedDirectDebitRequest
{
    public string? License { get; set; }

    public DirectDebitAccountholder? Accountholder { get; set; }

    public BatchedDirectDebit? BatchedDirectDebit { get; set; }
}

/// <summary>
/// Unknown is the default a failed lookup leaves.
/// </summary>
public enum BankOrderStatus
{
    /// <summary>
    /// Explicit values keep each member's number fixed.
    /// </summary>
    Unknown = 0,
    Received = 1,
    Processed = 2
}

public class BankOrderBatchStatusDto
{
    public BankOrderStatus Status { get; set; }
}

/// <summary>
/// A bank account of a client registration.
/// </summary>
public class BankAccountRegistrationDto
{
    /// <summary>
    /// Used by the registrations contracts for a registration's bank accounts; the BackOffice
    /// contracts declare a different type of the same name.
    /// </summary>
    public Guid Id { get; set; }

    public string? BankAccountNumber { get; set; }

    public string? HolderName { get; set; }

    public string? Status { get; set; }
}
