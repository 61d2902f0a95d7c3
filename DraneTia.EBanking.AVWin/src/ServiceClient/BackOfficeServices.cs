/*
 * Implements both back-office contracts over one RestClient, with every route under api/v1/ plus
 * the given prefix. Begin posts with no body and reads updateId from the JSON reply. Update and
 * End post to routes built from that id, and the remaining calls are gets.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using DraneTia.EBanking.RestApi.v1.Contracts.BackOffice;
using DraneTia.EBanking.RestApi.v1.Contracts.Melsalix;
using static DraneTia.EBanking.ServiceClient.RestClient;

namespace DraneTia.EBanking.ServiceClient;

/// <summary>
/// The back-office synchronisation, called with a contact certificate. The BackOffice service and
/// the Melsalix sync service have the same routes under their own prefix.
/// </summary>
internal sealed class BackOfficeServices : IBackOfficeService, IMelsalixSyncService
{
    private readonly RestClient _rest;
    private readonly string _root;

    public BackOfficeServices(RestClient rest, string prefix)
    {
        _rest = rest;
        // With prefix x the licence routes become api/v1/x/license-updates/..., so the prefix
        // alone decides which service is called.
        _root = "api/v1/" + prefix + "/";
    }

    public Task<Guid> BeginUpdateLicenses(CancellationToken cancellationToken = default) =>
        Begin("license-updates", cancellationToken);

    public Task UpdateLicenses(UpdateLicensesRequest request, CancellationToken cancellationToken = default) =>
        Post($"license-updates/{request.LicensesUpdateId:D}/licenses", request, cancellationToken);

    public Task EndUpdateLicenses(Guid updateId, CancellationToken cancellationToken = default) =>
        Post($"license-updates/{updateId:D}/end", null, cancellationToken);

    public Task<IEnumerable<BankAccountRegistrationDto>> GetBankAccountRegistrations(string blockStart, int blockSize, CancellationToken cancellationToken = default) =>
        _rest.Send<IEnumerable<BankAccountRegistrationDto>>(HttpMethod.Get, _root + "bankaccount-registrations?"
            + (blockStart == null ? string.Empty : $"blockStart={Escape(blockStart)}&") + $"blockSize={blockSize}", null, cancellationToken);

    public Task<IEnumerable<BankAccountDetailsDto>> GetBankAccountDetails(string bankAccountNumber, CancellationToken cancellationToken = default) =>
        _rest.Send<IEnumerable<BankAccountDetailsDto>>(HttpMethod.Get, _root + "bankaccounts/" + Escape(bankAccountNumber), null, cancellationToken);

    public Task<Guid> BeginUpdateSharedInstallations(CancellationToken cancellationToken = default) =>
        Begin("shared-installation-updates", cancellationToken);

    public Task UpdateSharedInstallations(UpdateSharedInstallationRequest request, CancellationToken cancellationToken = default) =>
        Post($"shared-installation-updates/{request.UpdateId:D}/installations", request, cancellationToken);

    public Task EndUpdateSharedInstallations(Guid updateId, CancellationToken cancellationToken = default) =>
        Post($"shared-installation-updates/{updateId:D}/end", null, cancellationToken);

    private async Task<Guid> Begin(string path, CancellationToken cancellationToken)
    {
        var reply = await _rest.Send<JsonElement>(HttpMethod.Post, _root + path, null, cancellationToken);
        // GetProperty throws if the reply has no updateId, and GetGuid throws if its value isn't a
        // GUID.
        return reply.GetProperty("updateId").GetGuid();
    }

    /// <summary>
    /// The reply of Send is disposed at once, without reading its body.
    /// </summary>
    private async Task Post(string path, object? body, CancellationToken cancellationToken)
    {
        (await _rest.Send(HttpMethod.Post, _root + path, body, cancellationToken)).Dispose();
    }
}
