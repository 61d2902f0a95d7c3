/*
 * Implements the client contracts over one RestClient. Each method maps to one route under api/v1/
 * and returns what Send yields for that route's type. The licence travels in the query string or
 * inside the request body. Gets pass no body, and posts whose reply isn't used dispose it unread.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using DraneTia.EBanking.Core;
using DraneTia.EBanking.Core.Transactions;
using DraneTia.EBanking.RestApi.v1.Contracts.BankOrders;
using DraneTia.EBanking.RestApi.v1.Contracts.BankStatements;
using DraneTia.EBanking.RestApi.v1.Contracts.GalbemexApplications;
using DraneTia.EBanking.RestApi.v1.Contracts.Registrations;
using DraneTia.EBanking.RestApi.v1.Contracts.Transactions;
using static DraneTia.EBanking.ServiceClient.RestClient;

namespace DraneTia.EBanking.ServiceClient;

/// <summary>
/// The services a client (a licence) calls with the certificate issued to it; the licence travels
/// in the query or the body.
/// </summary>
internal sealed class ClientServices : ITransactionsApiService, IBankStatementsApiService, IBankOrderService,
    IClientRegistrationsService, IRegistrationService, IPreRegistrationsService
{
    private readonly RestClient _rest;

    public ClientServices(RestClient rest)
    {
        _rest = rest;
    }

    /// <summary>
    /// Dates are written as yyyy-MM-dd with the invariant culture, so the time of day is not sent
    /// and the user's culture never changes the digits or calendar.
    /// </summary>
    private static string Range(string license, string account, DateTime from, DateTime to) =>
        $"license={Escape(license)}&account={Escape(account)}&from={from.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)}&to={to.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)}";

    public Task<IEnumerable<string>> GetBankAccountNumbers(string license, CancellationToken cancellationToken = default) =>
        _rest.Send<IEnumerable<string>>(HttpMethod.Get, $"api/v1/transactions/accounts?license={Escape(license)}", null, cancellationToken);

    public Task<TransactionsPage> GetTransactions(string account, string license, DateTime from, DateTime to, TransactionIdentifier? lastKey, CancellationToken cancellationToken = default) =>
        _rest.Send<TransactionsPage>(HttpMethod.Get, $"api/v1/transactions?{Range(license, account, from, to)}"
            + (lastKey == null ? string.Empty : $"&afterYear={lastKey.Year}&afterNumber={lastKey.Number}"), null, cancellationToken);

    public Task<IEnumerable<BankStatementIdentifier>> GetStatementIds(BankAccountNumber account, string license, DateTime from, DateTime to, CancellationToken cancellationToken = default) =>
        _rest.Send<IEnumerable<BankStatementIdentifier>>(HttpMethod.Get, $"api/v1/bankstatements?{Range(license, account, from, to)}", null, cancellationToken);

    public Task<BankStatement> GetBankStatement(string license, BankStatementIdentifier id, CancellationToken cancellationToken = default) =>
        _rest.Send<BankStatement>(HttpMethod.Get,
            $"api/v1/bankstatements/{Escape(id.AccountNumber)}/{id.Year}/{id.ReferenceNumber}?license={Escape(license)}", null, cancellationToken);

    /// <summary>
    /// The licence travels in the request body, so the route has no query.
    /// </summary>
    public Task SubmitBatchedPaymentOrder(BatchedPaymentOrderRequest request, CancellationToken cancellationToken = default) =>
        Post("api/v1/bankorders/payment-orders", request, cancellationToken);

    public Task SubmitBatchedDirectDebit(BatchedDirectDebitRequest request, CancellationToken cancellationToken = default) =>
        Post("api/v1/bankorders/direct-debits", request, cancellationToken);

    /// <summary>
    /// The batch identifier is a path segment and the licence a query parameter.
    /// </summary>
    public Task<BankOrderBatchStatusDto> GetBankOrderBatchStatus(string license, string batchIdentifier, CancellationToken cancellationToken = default) =>
        _rest.Send<BankOrderBatchStatusDto>(HttpMethod.Get,
            $"api/v1/bankorders/batches/{Escape(batchIdentifier)}/status?license={Escape(license)}", null, cancellationToken);

    public Task<IEnumerable<RegistrationDto>> GetRegistrations(string license, Guid lastKey, CancellationToken cancellationToken = default) =>
        _rest.Send<IEnumerable<RegistrationDto>>(HttpMethod.Get, $"api/v1/registrations?license={Escape(license)}&after={lastKey:D}", null, cancellationToken);

    public Task<IEnumerable<BankAccountRegistrationDto>> GetBankAccountsOfRegistration(string license, Guid registrationId, CancellationToken cancellationToken = default) =>
        _rest.Send<IEnumerable<BankAccountRegistrationDto>>(HttpMethod.Get,
            $"api/v1/registrations/{registrationId:D}/bankaccounts?license={Escape(license)}", null, cancellationToken);

    /// <summary>
    /// The licence and registration travel in the body.
    /// </summary>
    public Task BlockRegistration(BlockClientRequest request, CancellationToken cancellationToken = default) =>
        Post("api/v1/registrations/block", request, cancellationToken);

    public Task<LicenseActivationResult> ActivateLicense(LicenseActivationRequest request, CancellationToken cancellationToken = default) =>
        _rest.Send<LicenseActivationResult>(HttpMethod.Post, "api/v1/licenses/activation", request, cancellationToken);

    public Task<PreRegistrationResult> CreatePreregistration(PreRegistrationData preRegistrationData, CancellationToken cancellationToken = default) =>
        _rest.Send<PreRegistrationResult>(HttpMethod.Post, "api/v1/preregistrations", preRegistrationData, cancellationToken);

    /// <summary>
    /// Takes the full route, unlike BackOfficeServices.Post, which prefixes its own root.
    /// </summary>
    private async Task Post(string path, object body, CancellationToken cancellationToken)
    {
        (await _rest.Send(HttpMethod.Post, path, body, cancellationToken)).Dispose();
    }
}
