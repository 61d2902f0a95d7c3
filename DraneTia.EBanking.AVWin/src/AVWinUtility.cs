using System;
using System.Security.Cryptography.X509Certificates;
using DraneTia.EBanking.Core;
using DraneTia.EBanking.Core.BankOrders;
using DraneTia.EBanking.RestApi.v1.Contracts;
using DraneTia.EBanking.RestApi.v1.Contracts.BankOrders;
using DraneTia.EBanking.RestApi.v1.Contracts.Registrations;

namespace DraneTia.EBanking.AVWin;

/// <summary>
/// Provides static utility methods for various functions required by the AVWin.
/// </summary>
public class AVWinUtility
{
    /// <summary>
    /// Converts a C-Sharp object to a string, which the AVWin can handle.
    /// </summary>
    /// <param name="inputObject">The object to convert to a string.</param>
    public string ConvertObjectToString(object inputObject)
    {
        // Null becomes an empty string because the host cannot take a null string.
        if (inputObject == null)
        {
            // AVWin can't handle null as a string
            return "";
        }

        // The result depends on each type's own ToString override.
        return inputObject.ToString();
    }

    /// <summary>
    /// Converts a BankAccountRegistrationDto to a string, which the AVWin can handle.
    /// </summary>
    /// <param name="bankAccount">The BankAccountRegistrationDto to convert to a string.</param>
    public string ConvertBankAccountRegistrationIdToString(DraneTia.EBanking.RestApi.v1.Contracts.BackOffice.BankAccountRegistrationDto bankAccount)
    {
        // The two overloads take different BankAccountRegistrationDto types, one from BackOffice
        // and one from Registrations, but both return the Id as text.
        ArgumentNullException.ThrowIfNull(bankAccount);
        return bankAccount.Id.ToString();
    }

    /// <summary>
    /// Converts a BankAccountRegistrationDto to a string, which the AVWin can handle.
    /// </summary>
    /// <param name="bankAccount">The BankAccountRegistrationDto to convert to a string.</param>
    public string ConvertBankAccountIdToString(BankAccountRegistrationDto bankAccount)
    {
        ArgumentNullException.ThrowIfNull(bankAccount);
        return bankAccount.Id.ToString();
    }

    /// <summary>
    /// Converts a RegistrationDto to a string, which the AVWin can handle.
    /// </summary>
    /// <param name="registration">The RegistrationDto to convert to a string.</param>
    public string ConvertRegistrationIdToString(RegistrationDto registration)
    {
        ArgumentNullException.ThrowIfNull(registration);
        return registration.RegistrationId.ToString();
    }

    /// <summary>
    /// Converts a string to a BankAccountNumber object.
    /// </summary>
    /// <param name="accountNumber">The string containing the bank account number to convert.</param>
    public BankAccountNumber ConvertStringToBankAccountNumber(string accountNumber)
    {
        return new BankAccountNumber(accountNumber);
    }

    /// <summary>
    /// Adds the PaymentOrderBatch to the BatchedPaymentOrder object. Needed because the AVWin can't handle list .NET types.
    /// </summary>
    /// <param name="paymentOrder">The BatchedPaymentOrder to add the batch to.</param>
    /// <param name="paymentOrderBatch">The PaymentOrderBatch to add to the BatchedPaymentOrder.</param>
    public void AddBatchToPaymentOrder(BatchedPaymentOrder paymentOrder, PaymentOrderBatch paymentOrderBatch)
    {
        ArgumentNullException.ThrowIfNull(paymentOrder);
        ArgumentNullException.ThrowIfNull(paymentOrderBatch);

        // The host cannot build .NET lists itself, so it adds items one at a time through these
        // methods. Nothing checks for duplicates, so calling this twice adds the same batch twice.
        paymentOrder.Batches.Add(paymentOrderBatch);
    }

    /// <summary>
    /// Adds the BankOrderLine to the PaymentOrderBatch object. Needed because the AVWin can't handle list .NET types.
    /// </summary>
    /// <param name="paymentOrderBatch">The PaymentOrderBatch to add the line to.</param>
    /// <param name="paymentOrderLine">The BankOrderLine to add to the PaymentOrderBatch.</param>
    public void AddLineToPaymentOrderBatch(PaymentOrderBatch paymentOrderBatch, BankOrderLine paymentOrderLine)
    {
        ArgumentNullException.ThrowIfNull(paymentOrderBatch);
        ArgumentNullException.ThrowIfNull(paymentOrderLine);

        // Lines keep the order in which they were added.
        paymentOrderBatch.Lines.Add(paymentOrderLine);
    }

    /// <summary>
    /// Adds the DirectDebitBatch to the BatchedDirectDebit object. Needed because the AVWin can't handle list .NET types.
    /// </summary>
    /// <param name="directDebit">The BatchedDirectDebit to add the batch to.</param>
    /// <param name="directDebitBatch">The DirectDebitBatch to add to the BatchedDirectDebit.</param>
    public void AddBatchToDirectDebit(BatchedDirectDebit directDebit, DirectDebitBatch directDebitBatch)
    {
        ArgumentNullException.ThrowIfNull(directDebit);
        ArgumentNullException.ThrowIfNull(directDebitBatch);

        directDebit.Batches.Add(directDebitBatch);
    }

    /// <summary>
    /// Adds the DirectDebitLine to the DirectDebitBatch object. Needed because the AVWin can't handle list .NET types.
    /// </summary>
    /// <param name="directDebitBatch">The DirectDebitBatch to add the line to.</param>
    /// <param name="directDebitLine">The DirectDebitLine to add to the DirectDebitBatch.</param>
    public void AddLineToDirectDebitBatch(DirectDebitBatch directDebitBatch, DirectDebitLine directDebitLine)
    {
        ArgumentNullException.ThrowIfNull(directDebitBatch);
        ArgumentNullException.ThrowIfNull(directDebitLine);

        directDebitBatch.Lines.Add(directDebitLine);
    }
}
