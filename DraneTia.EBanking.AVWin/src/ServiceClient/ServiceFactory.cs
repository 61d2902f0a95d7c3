using System;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using DraneTia.EBanking.RestApi.v1.Contracts.BackOffice;
using DraneTia.EBanking.RestApi.v1.Contracts.BankOrders;
using DraneTia.EBanking.RestApi.v1.Contracts.BankStatements;
using DraneTia.EBanking.RestApi.v1.Contracts.GalbemexApplications;
using DraneTia.EBanking.RestApi.v1.Contracts.Melsalix;
using DraneTia.EBanking.RestApi.v1.Contracts.Registrations;
using DraneTia.EBanking.RestApi.v1.Contracts.Transactions;

namespace DraneTia.EBanking.ServiceClient;

public abstract class ServiceFactoryBase
{
    /// <summary>
    /// A new instance on each call, so callers may change it.
    /// </summary>
    public static ConnectionSettings GetDefaultConnectionSettings()
    {
        return new ConnectionSettings
        {
            BaseAddress = new Uri("https://127.0.0.1:8443/ebanking/"),
            Timeout = TimeSpan.FromSeconds(100)
        };
    }
}

/// <summary>
/// Makes the clients of the eBanking REST API v1. They share one HttpClient that presents the given
/// certificate as TLS client certificate on every call.
/// </summary>
public class ServiceFactory : ServiceFactoryBase
{
    private readonly RestClient _rest;

    public ServiceFactory(ConnectionSettings settings, X509Certificate2 certificate)
    {
        var handler = new SocketsHttpHandler();
        handler.SslOptions.ClientCertificates = new X509CertificateCollection { certificate };
        handler.SslOptions.LocalCertificateSelectionCallback = (_, _, _, _, _) => certificate;

        // Relative routes are resolved below the base address only when it ends with a slash.
        var address = settings.BaseAddress.ToString();
        var client = new HttpClient(handler)
        {
            BaseAddress = new Uri(address.EndsWith('/') ? address : address + "/"),
            Timeout = settings.Timeout
        };
        _rest = new RestClient(client);
    }

    public IBankOrderService CreateBankOrderService() => new ClientServices(_rest);

    public IBankStatementsApiService CreateBankStatementService() => new ClientServices(_rest);

    public ITransactionsApiService CreateTransactionsService() => new ClientServices(_rest);

    public IClientRegistrationsService CreateClientRegistrationsService() => new ClientServices(_rest);

    public IRegistrationService CreateRegistrationService() => new ClientServices(_rest);

    public IPreRegistrationsService CreateOnPremisePreregistrationsService() => new ClientServices(_rest);

    public IBackOfficeService CreateBackOfficeService() => new BackOfficeServices(_rest, "backoffice");

    public IMelsalixSyncService CreateMelsalixSyncService() => new BackOfficeServices(_rest, "melsalix");
}
