namespace DraneTia.EBanking.AVWin;

/// <summary>
/// Holds information about a pre registration.
/// </summary>
public class AwinPreRegistrationData
{
    /// <summary>
    /// Gets or sets the bank account number for the pre registration.
    /// </summary>
    public string? BankAccountNumber { get; set; }

    /// <summary>
    /// Gets or sets the company name for the pre registration.
    /// </summary>
    public string? CompanyName { get; set; }

    /// <summary>
    /// Gets or sets the contact name for the pre registration.
    /// </summary>
    public string? ContactName { get; set; }

    /// <summary>
    /// Gets or sets the coc number for the pre registration.
    /// </summary>
    public string? CocNumber { get; set; }

    /// <summary>
    /// Gets or sets the email address for the pre registration.
    /// </summary>
    public string? EmailAddress { get; set; }

    /// <summary>
    /// Gets or sets the license for the pre registration.
    /// </summary>
    public string? License { get; set; }
}
