/*
 * Contracts of the back-office synchronisation. A licence update and a shared-installation update
 * each run in three steps: Begin, then Update calls whose request carries the Guid that Begin
 * returned, then End with that Guid. Bank-account registrations are read in blocks ordered by
 * change number.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DraneTia.EBanking.RestApi.v1.Contracts.BackOffice;

public interface IBackOfficeService
{
    Task<Guid> BeginUpdateLicenses(CancellationToken cancellationToken = default);

    Task UpdateLicenses(UpdateLicensesRequest request, CancellationToken cancellationToken = default);

    Task EndUpdateLicenses(Guid updateId, CancellationToken cancellationToken = default);

    /// <summary>
    /// The rows whose change number (hexadecimal) is above <paramref name="blockStart"/>, at most <paramref name="blockSize"/>.
    /// </summary>
    Task<IEnumerable<BankAccountRegistrationDto>> GetBankAccountRegistrations(string blockStart, int blockSize, CancellationToken cancellationToken = default);

    /// <summary>
    /// Returns a sequence, so one account number can yield several rows.
    /// </summary>
    Task<IEnumerable<BankAccountDetailsDto>> GetBankAccountDetails(string bankAccountNumber, CancellationToken cancellationToken = default);

    Task<Guid> BeginUpdateSharedInstallations(CancellationToken cancellationToken = default);

    Task UpdateSharedInstallations(UpdateSharedInstallationRequest request, CancellationToken cancellationToken = default);

    Task EndUpdateSharedInstallations(Guid updateId, CancellationToken cancellationToken = default);
}

public class LicenseDto
{
    public string? LicenseKey { get; set; }

    public string? CustomerName { get; set; }

    public DateTime ValidUntil { get; set; }
}

public class SharedInstallationDto
{
    public string? LicenseKey { get; set; }

    public string? AliasLicenseKey { get; set; }

    public string? Name { get; set; }
}

public class UpdateLicensesRequest
{
    public Dictionary<string, LicenseDto>? Licenses { get; set; }

    /// <summary>
    /// Sent in the route of UpdateLicenses, so it selects which update these licences join.
    /// </summary>
    public Guid LicensesUpdateId { get; set; }
}

public class UpdateSharedInstallationRequest
{
    public List<SharedInstallationDto>? SharedInstallations { get; set; }

    /// <summary>
    /// Sent in the route of UpdateSharedInstallations, so it selects the update these join.
    /// </summary>
    public Guid UpdateId { get; set; }
}

/// <summary>
/// Distinct from the BankOrders type of the same name, which has other fields.
/// </summary>
public class BankAccountRegistrationDto
{
    public Guid Id { get; set; }

    /// <summary>
    /// Hexadecimal text; passing the highest one received as the next blockStart continues after
    /// it.
    /// </summary>
    public string? ChangeNumber { get; set; }

    public string? License { get; set; }

    public Guid RegistrationId { get; set; }

    public string? BankAccountNumber { get; set; }

    public string? Status { get; set; }
}

public class BankAccountDetailsDto
{
    public string? BankAccountNumber { get; set; }

    public string? HolderName { get; set; }

    public string? Bic { get; set; }

    public string? License { get; set; }

    public Guid RegistrationId { get; set; }

    public string? Status { get; set; }
}
