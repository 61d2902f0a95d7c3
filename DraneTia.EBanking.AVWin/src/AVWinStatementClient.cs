/*
 * Finds bank statements the caller does not yet hold. Both public methods turn the caller's
 * ArrayLists into typed lists and keep only the accounts that the transactions service also
 * reports. For each of those accounts they ask the statement service for statement ids in the date
 * range. RetrieveNewBankStatementsCount only counts ids missing from the known list, while
 * RetrieveNewBankStatements fetches each missing statement with its own call. NotifyStillBusy runs
 * between service calls so the calling Windows thread keeps touching its message queue during long
 * runs.
 */
namespace DraneTia.EBanking.AVWin;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using DraneTia.AVWin.SystemUtilities;
using DraneTia.EBanking.Core;
using DraneTia.EBanking.RestApi.v1.Contracts.BankStatements;
using DraneTia.EBanking.ServiceClient;

public class AVWinStatementClient
{
    public object? RetrieveNewBankStatementsCount(ConnectionSettings settings, string clientCertificateData,
        string license, DateTime fromDate, DateTime toDate, ArrayList knownBankAccounts,
        ArrayList knownBankStatementIdentifiers, ArrayList result)
    {
        if (knownBankStatementIdentifiers == null)
        {
            throw new ArgumentNullException(nameof(knownBankStatementIdentifiers));
        }

        if (knownBankAccounts == null)
        {
            throw new ArgumentNullException(nameof(knownBankAccounts));
        }

        if (result == null)
        {
            throw new ArgumentNullException(nameof(result));
        }

        // These conversions run before the try, so a wrong element type in either ArrayList throws
        // to the caller instead of becoming an ErrorData result.
        var knownIdentifiers = GetKnownIdentifiers(knownBankStatementIdentifiers);
        var bankAccounts = ConvertStringToBankAccounts(knownBankAccounts);

        try
        {
            var cert = CertificateData.FromText(clientCertificateData);

            RetrieveBankStatementsCount(settings, cert, license, fromDate, toDate, bankAccounts, knownIdentifiers,
                result);

            return ErrorData.NoError;
        }
        catch (Exception ex)
        {
            return ErrorData.Create(ex);
        }
    }

    private static void RetrieveBankStatementsCount(
        ConnectionSettings settings,
        X509Certificate2 clientCertificate,
        string license,
        DateTime fromDate,
        DateTime toDate,
        List<BankAccountNumber> bankAccounts,
        List<BankStatementIdentifier> knownIdentifiers,
        ArrayList result
    )
    {
        var factory = new ServiceFactory(settings, clientCertificate);
        var bankStatementService = factory.CreateBankStatementService();
        var transactionService = factory.CreateTransactionsService();

        // Example: caller accounts A, B, A and service accounts A, C give A once; B is skipped
        // because the service does not report it.
        var bankAccountsForRetrieval =
            GetBankAccountsToRetrieveBankStatementsFor(bankAccounts,
                AsyncInline.Run(() => transactionService.GetBankAccountNumbers(license)));

        NotifyStillBusy();

        var newCount = 0;

        foreach (var bankAccountNumber in bankAccountsForRetrieval)
        {
            var bankStatementIds =
                AsyncInline.Run(() =>
                    bankStatementService.GetStatementIds(bankAccountNumber, license, fromDate,
                        toDate));

            foreach (var id in bankStatementIds)
            {
                // Matching uses BankStatementIdentifier equality through List.Contains; an id
                // counts as new when no known identifier equals it.
                if (!knownIdentifiers.Contains(id)) newCount++;
            }

            NotifyStillBusy();
        }

        // The count is returned by appending one int to result, so after success the caller reads
        // the last element.
        result.Add(newCount);
    }

    public object? RetrieveNewBankStatements(ConnectionSettings settings, string clientCertificateData, string license,
        DateTime fromDate, DateTime toDate, ArrayList knownBankAccounts, ArrayList knownBankStatementIdentifiers,
        ArrayList newBankStatements)
    {
        if (newBankStatements == null)
        {
            throw new ArgumentNullException(nameof(newBankStatements));
        }

        if (knownBankStatementIdentifiers == null)
        {
            throw new ArgumentNullException(nameof(knownBankStatementIdentifiers));
        }

        if (knownBankAccounts == null)
        {
            throw new ArgumentNullException(nameof(knownBankAccounts));
        }

        var knownIdentifiers = GetKnownIdentifiers(knownBankStatementIdentifiers);
        var bankAccounts = ConvertStringToBankAccounts(knownBankAccounts);

        try
        {
            var cert = CertificateData.FromText(clientCertificateData);

            RetrieveBankStatements(settings, cert, license, fromDate, toDate, bankAccounts, knownIdentifiers,
                newBankStatements);

            return ErrorData.NoError;
        }
        catch (Exception ex)
        {
            return ErrorData.Create(ex);
        }
    }

    private static void RetrieveBankStatements(
        ConnectionSettings settings,
        X509Certificate2 clientCertificate,
        string license,
        DateTime fromDate,
        DateTime toDate,
        List<BankAccountNumber> bankAccounts,
        List<BankStatementIdentifier> knownIdentifiers,
        ArrayList newBankStatements
    )
    {
        var factory = new ServiceFactory(settings, clientCertificate);
        var bankStatementService = factory.CreateBankStatementService();
        var transactionService = factory.CreateTransactionsService();

        var bankAccountsForRetrieval =
            GetBankAccountsToRetrieveBankStatementsFor(bankAccounts,
                AsyncInline.Run(() => transactionService.GetBankAccountNumbers(license)));

        NotifyStillBusy();

        foreach (var bankAccountNumber in bankAccountsForRetrieval)
        {
            var bankStatementIds =
                AsyncInline.Run(() =>
                    bankStatementService.GetStatementIds(bankAccountNumber, license, fromDate,
                        toDate));

            NotifyStillBusy();

            foreach (var id in bankStatementIds)
            {
                if (!knownIdentifiers.Contains(id))
                {
                    // Each unknown id costs a separate GetBankStatement call, so many new
                    // statements mean many round trips.
                    newBankStatements.Add(AsyncInline.Run(() => bankStatementService.GetBankStatement(license, id)));

                    NotifyStillBusy();
                }
            }
        }
    }

    private static void NotifyStillBusy()
    {
        // A zero window handle, a zero filter range and zero flags make PeekMessage look at the
        // calling thread's queue without removing any message; the call lets Windows keep treating
        // the thread as responsive.
        NativeMethods.PeekMessage(out _, IntPtr.Zero, 0, 0, 0);
    }

    private static IEnumerable<BankAccountNumber> GetBankAccountsToRetrieveBankStatementsFor(
        List<BankAccountNumber> bankAccountsInAdministration, IEnumerable<string> bankAccountsInService)
    {
        // Each caller account is checked against the service's list of account strings, then
        // Distinct drops repeats so no account is queried twice.
        return bankAccountsInAdministration.Where(b => bankAccountsInService.Contains(b)).Distinct();
    }

    private static List<BankAccountNumber> ConvertStringToBankAccounts(ArrayList knownBankAccounts)
    {
        var result = new List<BankAccountNumber>();
        // A foreach with a string loop variable casts each element, so a non-string element throws
        // InvalidCastException.
        foreach (string bankAccountNumber in knownBankAccounts)
        {
            result.Add(new BankAccountNumber(bankAccountNumber));
        }

        return result;
    }

    private static List<BankStatementIdentifier> GetKnownIdentifiers(ArrayList knownBankStatementIdentifiers)
    {
        var knownIdentifiers = new List<BankStatementIdentifier>();

        foreach (object id in knownBankStatementIdentifiers)
        {
            // Only AVWinStatementIdentifier elements are accepted; anything else throws
            // InvalidOperationException, which escapes to the caller because this runs outside the
            // try.
            if (id is not AVWinStatementIdentifier avWinId)
            {
                throw new InvalidOperationException("An invalid statement identifier type was received.");
            }

            // Only three values are carried over: the year of StatementDate, the statement number
            // and the trimmed account number. The day and month, and any spaces around the account
            // text, are dropped.
            var bankStatementIdentifier = new BankStatementIdentifier
            {
                Year = avWinId.StatementDate.Year,
                ReferenceNumber = avWinId.StatementNumber,
                AccountNumber = new BankAccountNumber(avWinId.BankAccountNumber.Trim())
            };

            knownIdentifiers.Add(bankStatementIdentifier);
        }

        return knownIdentifiers;
    }
}
