/*
 * Plain holder for a transaction date, number and account number; it has no logic.
 */
namespace DraneTia.EBanking.AVWin;

using System;

public class AVWinTransactionIdentifier
{
    public DateTime TransactionDate { get; set; }

    public int TransactionNumber { get; set; }

    public string? BankAccountNumber { get; set; }
}
