/*
 * Wraps the bank-order service for a host that wants plain return values instead of exceptions.
 * Each public method parses a client certificate from text, builds a service through
 * ServiceFactory, makes one call through AsyncInline.Run, and returns ErrorData.NoError or
 * ErrorData.Create of the caught exception. The certificate is disposed at the end of each call,
 * so the methods share no state and can be called in any order.
 */
namespace DraneTia.EBanking.AVWin;

using DraneTia.AVWin.SystemUtilities;
using DraneTia.EBanking.RestApi.v1.Contracts.BankOrders;
using DraneTia.EBanking.ServiceClient;
using System;
using System.Security.Cryptography.X509Certificates;

public class AVWinBankOrderClient
{
    public object? SubmitBatchedPaymentOrder(ConnectionSettings settings, string clientCertificateData, string license,
        Accountholder? accountholder, BatchedPaymentOrder paymentOrder)
    {
        // This check sits outside the try, so a missing order throws ArgumentNullException to the
        // caller instead of becoming an ErrorData result.
        if (paymentOrder == null)
        {
            throw new ArgumentNullException(nameof(paymentOrder));
        }

        // Certificate parsing also happens outside the try, so a failure in FromText escapes as an
        // exception rather than an ErrorData.
        using (var cert = CertificateData.FromText(clientCertificateData))
        {
            try
            {
                var factory = new ServiceFactory(settings, cert);
                var bankOrderService = factory.CreateBankOrderService();
                var request = new BatchedPaymentOrderRequest
                {
                    License = license,
                    Accountholder = accountholder,
                    BatchedPaymentOrder = paymentOrder
                };
                
                // Nothing returned by the service is used; success is reported only by reaching
                // the next line without an exception.
                AsyncInline.Run(() => bankOrderService.SubmitBatchedPaymentOrder(request));

                return ErrorData.NoError;
            }
            catch (Exception ex)
            {
                return ErrorData.Create(ex);
            }
        }
    }
    
    /// <summary>
    /// Same flow as SubmitBatchedPaymentOrder but with a direct-debit request; a null accountholder
    /// is passed through unchanged.
    /// </summary>
    public object? SubmitBatchedDirectDebit(ConnectionSettings settings, string clientCertificateData, string license,
        DirectDebitAccountholder? directDebitAccountholder, BatchedDirectDebit directDebit)
    {
        if (directDebit == null)
        {
            throw new ArgumentNullException(nameof(directDebit));
        }

        using (var cert = CertificateData.FromText(clientCertificateData))
        {
            try
            {
                var factory = new ServiceFactory(settings, cert);
                var bankOrderService = factory.CreateBankOrderService();
                var request = new BatchedDirectDebitRequest
                {
                    License = license,
                    Accountholder = directDebitAccountholder,
                    BatchedDirectDebit = directDebit
                };
                
                AsyncInline.Run(() => bankOrderService.SubmitBatchedDirectDebit(request));

                return ErrorData.NoError;
            }
            catch (Exception ex)
            {
                return ErrorData.Create(ex);
            }
        }
    }
    
    public object? GetBankOrderBatchStatus(ConnectionSettings settings, string clientCertificateData, string license,
        string batchIdentifier, out BankOrderStatus result)
    {
        using (var cert = CertificateData.FromText(clientCertificateData))
        {
            try
            {
                var factory = new ServiceFactory(settings, cert);
                var bankOrderService = factory.CreateBankOrderService();

                var batchStatus = AsyncInline.Run(() => bankOrderService.GetBankOrderBatchStatus(license, batchIdentifier));

                result = batchStatus.Status;

                return ErrorData.NoError;
            }
            catch (Exception ex)
            {
                // result is an out parameter and must be assigned on the failure path too; callers
                // get the default status and should check the returned ErrorData first.
                result = default;
                return ErrorData.Create(ex);
            }
        }
    }
}
