/*
 * Contracts for a licence's client registrations: reading them page by page, listing their bank
 * accounts and blocking them. They also cover creating pre-registrations.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DraneTia.EBanking.Core.GalbemexApplications;

namespace DraneTia.EBanking.RestApi.v1.Contracts.Registrations;

public interface IClientRegistrationsService
{
    /// <summary>
    /// One page of the licence's registrations, those whose id comes after <paramref name="lastKey"/>.
    /// </summary>
    Task<IEnumerable<RegistrationDto>> GetRegistrations(string license, Guid lastKey, CancellationToken cancellationToken = default);

    /// <summary>
    /// Qualified with BankOrders because that namespace isn't imported here; BackOffice declares a
    /// different type of this name.
    /// </summary>
    Task<IEnumerable<BankOrders.BankAccountRegistrationDto>> GetBankAccountsOfRegistration(string license, Guid registrationId, CancellationToken cancellationToken = default);

    Task BlockRegistration(BlockClientRequest request, CancellationToken cancellationToken = default);
}

public interface IPreRegistrationsService
{
    Task<PreRegistrationResult> CreatePreregistration(PreRegistrationData preRegistrationData, CancellationToken cancellationToken = default);
}

public class RegistrationDto
{
    /// <summary>
    /// Passing the last one received as lastKey fetches the next page.
    /// </summary>
    public Guid RegistrationId { get; set; }

    public string? CompanyName { get; set; }

    public string? ContactName { get; set; }

    public string? EmailAddress { get; set; }

    public DateTime CreatedOn { get; set; }

    public bool Blocked { get; set; }
}

public class BlockClientRequest
{
    public string? License { get; set; }

    /// <summary>
    /// Names the registration to block within the licence.
    /// </summary>
    public Guid RegistrationId { get; set; }
}

public class PreRegistrationData
{
    /// <summary>
    /// A list, so one pre-registration can name several licences.
    /// </summary>
    public List<string>? Licenses { get; set; }

    public string? BankAccountNumber { get; set; }

    public PreRegistrationType PreRegistrationType { get; set; }

    public string? CocNumber { get; set; }

    public string? CompanyName { get; set; }

    public string? EmailAddress { get; set; }

    public string? ContactName { get; set; }

    public Guid? Psd2RegistrationId { get; set; }
}

public class PreRegistrationResult
{
    public Guid Id { get; set; }
}
