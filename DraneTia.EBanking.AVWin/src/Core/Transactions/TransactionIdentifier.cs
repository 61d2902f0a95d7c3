namespace DraneTia.EBanking.Core.Transactions;

/// <summary>
/// Identifies a transaction: its number within the booking year of its account.
/// </summary>
public record TransactionIdentifier(int Year, int Number, BankAccountNumber AccountNumber);
