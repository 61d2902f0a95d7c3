using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using DraneTia.AVWin.SystemUtilities;
using DraneTia.EBanking.Core;
using DraneTia.EBanking.Core.Transactions;
using DraneTia.EBanking.RestApi.v1.Contracts.Transactions;
using DraneTia.EBanking.ServiceClient;
using Transaction = DraneTia.EBanking.RestApi.v1.Contracts.Transactions.Transaction;

namespace DraneTia.EBanking.AVWin;

/// <summary>
/// Provides methods for the AVWin transactions client.
/// </summary>
public class AVWinTransactionsClient
{
    /// <summary>
    /// Retrieves the number of new transactions that are not in the list of known transactions.
    /// </summary>
    /// <param name="settings">The API connection settings.</param>
    /// <param name="clientCertificateData">The certificate data to be used to access the API.</param>
    /// <param name="license">The license number of the user to be used to access the API.</param>
    /// <param name="fromDate">Include transactions from this date.</param>
    /// <param name="toDate">Include transactions up to this date.</param>
    /// <param name="knownBankAccounts">The list of known bank accounts to be examined while searching for new transactions.</param>
    /// <param name="knownTransactionIdentifiers">The list of known transactions to be excluded while searching for new transactions.</param>
    /// <param name="result">The array containing the result.</param>
    public object RetrieveNewTransactionsCount(ConnectionSettings settings, string clientCertificateData, string license, DateTime fromDate, DateTime toDate, ArrayList knownBankAccounts, ArrayList knownTransactionIdentifiers, ArrayList result)
    {
        // A null result list is a caller programming error, so it throws instead of being turned
        // into an ErrorData value.
        ArgumentNullException.ThrowIfNull(result);

        // Both conversions run outside the try block: a wrong identifier type or a null list
        // throws to the caller instead of becoming an ErrorData value.
        List<TransactionIdentifier> knownIdentifiers = GetKnownIdentifiers(knownTransactionIdentifiers);
        List<BankAccountNumber> knownBankAccountsList = ConvertStringToBankAccounts(knownBankAccounts);

        try
        {
            // The certificate is parsed inside the try, so bad certificate text comes back as an
            // ErrorData value, mapped from InvalidCertificateDataException when that is what is
            // thrown.
            var currentClientCertificate = CertificateData.FromText(clientCertificateData);
            RetrieveTransactionsCount(settings, currentClientCertificate, license, fromDate, toDate, knownBankAccountsList, knownIdentifiers, result);

            // The shared NoError instance is returned, so callers must not change it; its
            // ErrorNumber is the enum default and its Message and Details are never set.
            return ErrorData.NoError;
        }
        catch (Exception ex)
        {
            // Any failure during the service calls is reported through the return value, and in
            // that case the result list is left without a count.
            return ErrorData.Create(ex);
        }
    }

    /// <summary>
    /// Retrieves the number of new transactions that are not in the list of known transactions.
    /// </summary>
    /// <param name="settings">The API connection settings.</param>
    /// <param name="clientCertificate">The certificate to be used to access the API.</param>
    /// <param name="license">The license number of the user to be used to access the API.</param>
    /// <param name="fromDate">Include transactions from this date.</param>
    /// <param name="toDate">Include transactions up to this date.</param>
    /// <param name="bankAccounts">The list of known bank accounts to be examined while searching for new transactions.</param>
    /// <param name="knownIdentifiers">The list of known transactions to be excluded while searching for new transactions.</param>
    /// <param name="result">The array containing the number of new transactions.</param>
    private static void RetrieveTransactionsCount(ConnectionSettings settings, System.Security.Cryptography.X509Certificates.X509Certificate2 clientCertificate, string license, DateTime fromDate, DateTime toDate, List<BankAccountNumber> bankAccounts, List<TransactionIdentifier> knownIdentifiers, ArrayList result)
    {
        // Create service
        var serviceFactory = new ServiceFactory(settings, clientCertificate);
        ITransactionsApiService transactionsService = serviceFactory.CreateTransactionsService();

        // Retrieve bank accounts that we'll actually retrieve transactions for: the intersection of Banking Administration accounts and service accounts.
        // Checking Banking Administration is clear, sure. Checking the service in addition to that is done to avoid attempts to retrieve
        // transactions for which we actually don't have access to, avoiding unnecessary Unauthorized exceptions.
        var serviceBankAccountNumbers = AsyncInline.Run(() => transactionsService.GetBankAccountNumbers(license));
        // Only accounts present in both lists are queried, and duplicates from the caller are
        // removed so no account is counted twice.
        IEnumerable<BankAccountNumber> bankAccountNumbersToSearchFor = GetBankAccountsToRetrieveTransactionsFor(bankAccounts, serviceBankAccountNumbers);

        // The account lookup can take a while, so pending messages are checked before the
        // per-account loop starts.
        NotifyStillBusy();

        // Search for new transactions
        var newTransactionCount = 0;
        foreach (var bankAccountNumber in bankAccountNumbersToSearchFor)
        {
            // Paging restarts for each account, and a null key asks for the first page.
            TransactionIdentifier? lastKey = null;
            TransactionsPage? transactions;
            do
            {
                // The last identifier of the previous page is passed as the key for the next page.
                // Paging ends only when a page comes back null or empty, so every account costs at
                // least one extra request.
                transactions = AsyncInline.Run(() => transactionsService.GetTransactions((string)bankAccountNumber, license, fromDate, toDate, lastKey));
                // This runs after every page so the host UI thread keeps being seen as responsive
                // during long paging.
                NotifyStillBusy();

                if (transactions.Transactions != null)
                {
                    // Count all new transactions
                    foreach (Transaction transaction in transactions.Transactions)
                    {
                        // This is a linear search through a list, so the cost grows with pages
                        // times known identifiers. Matching depends on how TransactionIdentifier
                        // defines equality.
                        if (!knownIdentifiers.Contains(transaction.TransactionIdentifier))
                        {
                            newTransactionCount++;
                        }
                    }

                    if (transactions.Transactions.Any())
                    {
                        // Retrieve the next set of transactions
                        lastKey = transactions.Transactions.Last().TransactionIdentifier;
                    }
                }
            }
            while (transactions.Transactions != null && transactions.Transactions.Any());
        }

        // Exactly one element is appended, even when no account matched. For example, two accounts
        // with 3 and 0 unknown transactions append 3.
        result.Add(newTransactionCount);
    }

    /// <summary>
    /// Retrieves a collection of new transactions.
    /// </summary>
    /// <param name="settings">The API connection settings.</param>
    /// <param name="clientCertificateData">The certificate data to be used to access the API.</param>
    /// <param name="license">The license number of the user to be used to access the API.</param>
    /// <param name="fromDate">Include transactions from this date.</param>
    /// <param name="toDate">Include transactions up to this date.</param>
    /// <param name="knownBankAccounts">The list of known bank accounts to be examined while searching for new transactions.</param>
    /// <param name="knownTransactionIdentifiers">The list of known transactions to be excluded while searching for new transactions.</param>
    /// <param name="newTransactions">The list of new transactions.</param>
    public object RetrieveNewTransactions(ConnectionSettings settings, string clientCertificateData, string license, DateTime fromDate, DateTime toDate, ArrayList knownBankAccounts, ArrayList knownTransactionIdentifiers, ArrayList newTransactions)
    {
        // A null target list is a caller programming error, so it throws instead of being turned
        // into an ErrorData value.
        ArgumentNullException.ThrowIfNull(newTransactions);

        // Both conversions run outside the try block, so bad input throws to the caller instead of
        // producing ErrorData.
        List<TransactionIdentifier> knownIdentifiers = GetKnownIdentifiers(knownTransactionIdentifiers);
        List<BankAccountNumber> knownBankAccountsList = ConvertStringToBankAccounts(knownBankAccounts);

        try
        {
            var currentClientCertificate = CertificateData.FromText(clientCertificateData);
            // Transactions are appended as they are found, so after a failure partway through the
            // list can hold some of the results alongside the error.
            RetrieveTransactions(settings, currentClientCertificate, license, fromDate, toDate, knownBankAccountsList, knownIdentifiers, newTransactions);

            return ErrorData.NoError;
        }
        catch (Exception ex)
        {
            return ErrorData.Create(ex);
        }
    }

    /// <summary>
    /// Retrieves a collection of new transactions.
    /// </summary>
    /// <param name="settings">The API connection settings.</param>
    /// <param name="clientCertificate">The certificate to be used to access the API.</param>
    /// <param name="license">The license number of the user to be used to access the API.</param>
    /// <param name="fromDate">Include transactions from this date.</param>
    /// <param name="toDate">Include transactions up to this date.</param>
    /// <param name="bankAccounts">The list of known bank accounts to be examined while searching for new transactions.</param>
    /// <param name="knownIdentifiers">The list of known transactions to be excluded while searching for new transactions.</param>
    /// <param name="newTransactions">The list of new transactions.</param>
    private static void RetrieveTransactions(ConnectionSettings settings, System.Security.Cryptography.X509Certificates.X509Certificate2 clientCertificate, string license, DateTime fromDate, DateTime toDate, List<BankAccountNumber> bankAccounts, List<TransactionIdentifier> knownIdentifiers, ArrayList newTransactions)
    {
        // Create service
        var serviceFactory = new ServiceFactory(settings, clientCertificate);
        ITransactionsApiService transactionsService = serviceFactory.CreateTransactionsService();

        // Retrieve bank accounts that we'll actually retrieve transactions for: the intersection of Banking Administration accounts and service accounts.
        // Checking Banking Administration is clear, sure. Checking the service in addition to that is done to avoid attempts to retrieve
        // transactions for which we actually don't have access to, avoiding unnecessary Unauthorized exceptions.
        var serviceBankAccountNumbers = AsyncInline.Run(() => transactionsService.GetBankAccountNumbers(license));
        IEnumerable<BankAccountNumber> bankAccountNumbersToSearchFor = GetBankAccountsToRetrieveTransactionsFor(bankAccounts, serviceBankAccountNumbers);

        NotifyStillBusy();

        // Search for new transactions
        foreach (var bankAccountNumber in bankAccountNumbersToSearchFor)
        {
            TransactionIdentifier? lastKey = null;
            TransactionsPage? transactions;
            do
            {
                // Same paging scheme as the count method: the key is the last identifier of the
                // previous page, and an empty page ends the loop.
                transactions = AsyncInline.Run(() => transactionsService.GetTransactions((string)bankAccountNumber, license, fromDate, toDate, lastKey));
                NotifyStillBusy();

                if (transactions.Transactions != null)
                {
                    // Process all new transactions
                    foreach (Transaction transaction in transactions.Transactions)
                    {
                        if (!knownIdentifiers.Contains(transaction.TransactionIdentifier))
                        {
                            // Appended in page order for each account, and accounts follow the
                            // caller's order after duplicates are removed.
                            newTransactions.Add(transaction);
                        }
                    }

                    // Without this guard, Last() would throw on an empty page.
                    if (transactions.Transactions.Any())
                    {
                        // Retrieve the next set of transactions
                        lastKey = transactions.Transactions.Last().TransactionIdentifier;
                    }
                }
            }
            while (transactions.Transactions != null && transactions.Transactions.Any());
        }
    }

    /// <summary>
    /// Returns a range of bank accounts that we'll actually retrieve transactions for: the intersection of bank accounts specified in Banking Administration and the bank accounts available as returned by the Service.
    /// Checking Banking Administration for a bank account is considered queasy but viable, sure. But, checking the Service for bank accounts is the actual definitive answer, because that will avoid attempts to retrieve
    /// transactions for which we actually don't have access to, to avoid unnecessary Unauthorized exceptions.
    /// </summary>
    /// <param name="bankAccountsInAdministration">The list of known bank accounts in the Banking Administration.</param>
    /// <param name="bankAccountsInService">The list of known bank accounts users have access to according to the Service.</param>
    private static IEnumerable<BankAccountNumber> GetBankAccountsToRetrieveTransactionsFor(List<BankAccountNumber> bankAccountsInAdministration, IEnumerable<string> bankAccountsInService)
    {
        // The result is lazy and is evaluated when the caller enumerates it. Contains compares the
        // raw strings, so the number's string form must match the service text exactly. Distinct
        // keeps the first occurrence and relies on BankAccountNumber equality.
        return bankAccountsInAdministration.Where(b => bankAccountsInService.Contains((string)b)).Distinct();
    }

    /// <summary>
    /// Converts a list of bank accounts (represented by strings) to a list of BankAccount objects.
    /// </summary>
    /// <param name="knownBankAccounts">List of strings containing bank accounts.</param>
    private static List<BankAccountNumber> ConvertStringToBankAccounts(ArrayList knownBankAccounts)
    {
        List<BankAccountNumber> bankAccounts = new();
        // Every element must be a string, otherwise the cast throws InvalidCastException; a null
        // list throws as well.
        foreach (string knownBankAccount in knownBankAccounts)
        {
            bankAccounts.Add(new BankAccountNumber(knownBankAccount));
        }

        return bankAccounts;
    }

    /// <summary>
    /// Converts a list of known transaction identifiers of type AVWinTransactionIdentifier to a list of TransactionIdentifier objects.
    /// </summary>
    /// <param name="knownTransactionIdentifiers">List containing known transaction identifiers.</param>
    private static List<TransactionIdentifier> GetKnownIdentifiers(ArrayList knownTransactionIdentifiers)
    {
        List<TransactionIdentifier> identifiersCollection = new();
        foreach (object knownTransactionIdentifier in knownTransactionIdentifiers)
        {
            // Elements of any other type fail the whole call rather than being skipped.
            AVWinTransactionIdentifier? knownIdentifier = knownTransactionIdentifier as AVWinTransactionIdentifier;
            if (knownIdentifier is null)
            {
                throw new InvalidOperationException("An invalid transaction identifier type was received.");
            }

            // Only the year of the transaction date is kept, together with the number and the
            // trimmed account. For example, a date in March 2023 with number 17 gives the key
            // (2023, 17, account). The trim lets padded account text from the host still match.
            TransactionIdentifier transactionIdentifier = new(knownIdentifier.TransactionDate.Year, knownIdentifier.TransactionNumber, new BankAccountNumber(knownIdentifier.BankAccountNumber.Trim()));
            identifiersCollection.Add(transactionIdentifier);
        }

        return identifiersCollection;
    }

    /// <summary>
    /// Notifies the OS that we are still busy and not completely hung up.
    /// </summary>
    private static void NotifyStillBusy()
    {
        // This will peek into the Win32 message buffer for any pending messages.
        // This will keep the thread from being considered completely hung up and also keeps the calling application
        // running properly.
        // A remove flag of 0 means messages are only peeked, never taken off the queue, so the
        // host still handles them later.
        NativeMethods.PeekMessage(out _, IntPtr.Zero, 0, 0, 0);
    }
}
