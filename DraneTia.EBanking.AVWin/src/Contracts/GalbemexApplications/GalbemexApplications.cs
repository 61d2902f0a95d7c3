using System.Threading;
using System.Threading.Tasks;

namespace DraneTia.EBanking.RestApi.v1.Contracts.GalbemexApplications;

public interface IRegistrationService
{
    Task<LicenseActivationResult> ActivateLicense(LicenseActivationRequest request, CancellationToken cancellationToken = default);
}

public class LicenseActivationRequest
{
    public string? License { get; set; }

    public string? Password { get; set; }
}

public class LicenseActivationResult
{
    /// <summary>
    /// The issued client certificate: a PKCS#12 with its private key, without password.
    /// </summary>
    public byte[]? Certificate { get; set; }
}
