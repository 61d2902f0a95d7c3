namespace DraneTia.EBanking.AVWin;

/// <summary>
/// The kind of error a call returns to the AVWin in <see cref="ErrorData.ErrorNumber"/>.
/// </summary>
public enum ErrorNumber
{
    NoError = 0,
    Communication = 1,
    Timeout = 2,
    ServiceError = 3,
    AccessDenied = 4,
    InvalidAccountOrLicense = 5,
    InvalidPassword = 6,
    BankOrderInvalid = 7,
    InvalidCertificate = 8,
    Unknown = 255
}
