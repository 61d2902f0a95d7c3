/*
 * Reads and changes client registrations through the client-registrations service. Each method
 * throws ArgumentNullException for null arguments before doing any work. After that, every
 * failure, including certificate and Guid parsing, is returned as an ErrorData. Lists are returned
 * by appending to a caller-supplied ArrayList, which is not cleared first, so entries already in
 * it stay.
 */
namespace DraneTia.EBanking.AVWin;

using DraneTia.AVWin.SystemUtilities;
using DraneTia.EBanking.RestApi.v1.Contracts.Registrations;
using DraneTia.EBanking.ServiceClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;

public class AVWinClientRegistrationClient
{
    public ErrorData GetClients(ConnectionSettings settings, string clientCertificateData, string license,
        ArrayList clients)
    {
        if (settings is null)
        {
            throw new ArgumentNullException(nameof(settings));
        }

        if (clientCertificateData is null)
        {
            throw new ArgumentNullException(nameof(clientCertificateData));
        }

        if (license is null)
        {
            throw new ArgumentNullException(nameof(license));
        }

        if (clients is null)
        {
            throw new ArgumentNullException(nameof(clients));
        }

        try
        {
            var cert = CertificateData.FromText(clientCertificateData);

            var factory = new ServiceFactory(settings, cert);
            var clientRegistrationsService = factory.CreateClientRegistrationsService();

            // Paging key: Guid.Empty asks for the first page, and each later request passes the
            // RegistrationId of the last item of the previous page. Example: a page of A and B
            // leads to a call with B; if that returns C, the next call passes C; an empty page
            // ends the loop.
            var lastKey = Guid.Empty;
            IEnumerable<RegistrationDto>? registrations = null;

            do
            {
                // Last() is reached only after a non-empty page, because the loop stops as soon as
                // a page is empty, so it never runs on an empty sequence here.
                if (registrations != null)
                {
                    lastKey = registrations.Last().RegistrationId;
                }

                registrations = AsyncInline.Run(() => clientRegistrationsService.GetRegistrations(license, lastKey));

                foreach (var registration in registrations)
                {
                    clients.Add(registration);
                }
            }
            while (registrations.Any());


            return ErrorData.NoError;
        }
        catch (Exception ex)
        {
            return ErrorData.Create(ex);
        }
    }
    
    public ErrorData GetBankAccountsOfClient(ConnectionSettings settings, string clientCertificateData, string license,
        string clientId, ArrayList bankAccounts)
    {
        if (settings is null)
        {
            throw new ArgumentNullException(nameof(settings));
        }

        if (clientCertificateData is null)
        {
            throw new ArgumentNullException(nameof(clientCertificateData));
        }

        if (license is null)
        {
            throw new ArgumentNullException(nameof(license));
        }

        if (clientId is null)
        {
            throw new ArgumentNullException(nameof(clientId));
        }

        if (bankAccounts is null)
        {
            throw new ArgumentNullException(nameof(bankAccounts));
        }

        try
        {
            var cert = CertificateData.FromText(clientCertificateData);
            // A clientId that is not a Guid makes Guid.Parse throw FormatException inside the try,
            // so it comes back as ErrorData rather than being thrown.
            var registrationId = Guid.Parse(clientId);

            var factory = new ServiceFactory(settings, cert);
            var clientRegistrationsService = factory.CreateClientRegistrationsService();

            // The bank accounts of one registration come back in a single call, with no paging
            // loop.
            var registrationBankAccounts = AsyncInline.Run(() => clientRegistrationsService.GetBankAccountsOfRegistration(license, registrationId));

            foreach (var bankAccount in registrationBankAccounts)
            {
                bankAccounts.Add(bankAccount);
            }

            return ErrorData.NoError;
        }
        catch (Exception ex)
        {
            return ErrorData.Create(ex);
        }
    }

    public ErrorData BlockClient(ConnectionSettings settings, string clientCertificateData, string license,
        string clientId)
    {
        if (settings is null)
        {
            throw new ArgumentNullException(nameof(settings));
        }

        if (clientCertificateData is null)
        {
            throw new ArgumentNullException(nameof(clientCertificateData));
        }

        if (license is null)
        {
            throw new ArgumentNullException(nameof(license));
        }

        if (clientId is null)
        {
            throw new ArgumentNullException(nameof(clientId));
        }

        try
        {
            var cert = CertificateData.FromText(clientCertificateData);
            // clientId is the registration Guid as text, the same form GetBankAccountsOfClient
            // expects.
            var registrationId = Guid.Parse(clientId);

            var factory = new ServiceFactory(settings, cert);
            var clientRegistrationsService = factory.CreateClientRegistrationsService();

            var request = new BlockClientRequest
            {
                License = license,
                RegistrationId = registrationId
            };

            // Blocking reports success only by not throwing; no returned value is checked.
            AsyncInline.Run(() => clientRegistrationsService.BlockRegistration(request));

            return ErrorData.NoError;
        }
        catch (Exception ex)
        {
            return ErrorData.Create(ex);
        }
    }
}
