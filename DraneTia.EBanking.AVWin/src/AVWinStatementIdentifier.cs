/*
 * Caller-side statement key; GetKnownIdentifiers keeps only the year, number and account.
 */
namespace DraneTia.EBanking.AVWin;

using System;

public class AVWinStatementIdentifier
{
    public DateTime StatementDate { get; set; }
    
    public int StatementNumber { get; set; }

    public string? BankAccountNumber { get; set; }
}
