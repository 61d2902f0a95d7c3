/*
 * Plain settable renewal details, all nullable strings, with no validation or behavior of their
 * own.
 */
namespace DraneTia.EBanking.AVWin;

public class AvwinRenewalData
{
    public string? BankAccountNumber { get; set; }

    public string? CompanyName { get; set; }

    public string? ContactName { get; set; }

    public string? CocNumber { get; set; }

    public string? EmailAddress { get; set; }

    public string? License { get; set; }
    
    public string? Psd2RegistrationId { get; set; }
}
