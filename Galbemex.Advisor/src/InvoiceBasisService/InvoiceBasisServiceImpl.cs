using System;
using System.Globalization;
using Galbemex.Advisor.Properties;

namespace Galbemex.Advisor.InvoiceBasisService
{
    /// <summary>
    /// Class wrapping the WCF Advisor invoice basis service class.
    /// </summary>
    internal sealed class InvoiceBasisServiceImpl : IInvoiceBasisServiceWrapper, IDisposable
    {
        private IInvoiceBasisService _invoiceBasisService;

        /// <summary>
        /// Initializes a new instance of the <see cref="InvoiceBasisServiceImpl"/> class.
        /// </summary>
        /// <param name="invoiceBasisService">The invoice basis service to wrap.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="invoiceBasisService"/> is null.</exception>
        public InvoiceBasisServiceImpl(IInvoiceBasisService invoiceBasisService)
        {
            if (invoiceBasisService == null)
            {
                throw new ArgumentNullException("invoiceBasisService");
            }

            _invoiceBasisService = invoiceBasisService;
        }

        /// <summary>
        /// Gets the available invoice basis.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        /// <param name="companyId">The company id.</param>
        /// <param name="sessionKey">The session key.</param>
        /// <param name="identityProvider">The identity provider.</param>
        /// <param name="useExportSequence">if set to <c>true</c> use <paramref name="exportSequence"/>.</param>
        /// <param name="exportSequence">The export sequence.</param>
        /// <exception cref="ArgumentException">
        /// If <paramref name="userName"/>, <paramref name="companyId"/>, <paramref name="sessionKey"/> or <paramref name="identityProvider"/> is null or empty.
        /// </exception>
        /// <exception cref="AdvisorException">If the response was an error.</exception>
        /// <returns>
        /// The available invoice basis.
        /// </returns>
        public AvailableInvoiceBasisResult AvailableInvoiceBasis(string userName, string companyId, string sessionKey, string identityProvider, bool useExportSequence, int exportSequence)
        {
            if (string.IsNullOrEmpty(userName))
            {
                throw new ArgumentException("userName is required");
            }

            if (string.IsNullOrEmpty(companyId))
            {
                throw new ArgumentException("companyId is required");
            }

            if (string.IsNullOrEmpty(sessionKey))
            {
                throw new ArgumentException("sessionKey is required");
            }

            if (string.IsNullOrEmpty(identityProvider))
            {
                throw new ArgumentException("identityProvider is required");
            }

            var request = 
                new InvoiceBasisRequest
                    {
                        CompanyId = companyId,
                        ExportSequence = useExportSequence ? exportSequence : (int?)null,
                        IdentityProvider = identityProvider,
                        SessionKey = sessionKey,
                        Username = userName
                    };
            var response = _invoiceBasisService.AvailableInvoiceBasis(request);

            // Must run before the counts are read, so an error status never yields a result
            // holding defaults.
            CheckError(response);

            return new AvailableInvoiceBasisResult { AvailableInvoiceBasis = response.AvailableInvoiceBasis, PageSize = response.PageSize };
        }

        /// <summary>
        /// Begins an asynchronous operation to get the available invoice basis.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        /// <param name="companyId">The company id.</param>
        /// <param name="sessionKey">The session key.</param>
        /// <param name="identityProvider">The identity provider.</param>
        /// <param name="useExportSequence">if set to <c>true</c> use <paramref name="exportSequence"/>.</param>
        /// <param name="exportSequence">The export sequence.</param>
        /// <param name="callback">The callback.</param>
        /// <exception cref="ArgumentException">
        /// If <paramref name="userName"/>, <paramref name="companyId"/>, <paramref name="sessionKey"/> or <paramref name="identityProvider"/> is null or empty.
        /// </exception>
        /// <exception cref="ArgumentNullException">If <paramref name="callback"/> is null.</exception>
        /// <returns>
        /// An IAsyncResult that references the asynchronous operation.
        /// </returns>
        public IAsyncResult BeginAvailableInvoiceBasis(string userName, string companyId, string sessionKey, string identityProvider, bool useExportSequence, int exportSequence, AsyncCallback callback)
        {
            if (string.IsNullOrEmpty(userName))
            {
                throw new ArgumentException("userName is required");
            }

            if (string.IsNullOrEmpty(companyId))
            {
                throw new ArgumentException("companyId is required");
            }

            if (string.IsNullOrEmpty(sessionKey))
            {
                throw new ArgumentException("sessionKey is required");
            }

            if (string.IsNullOrEmpty(identityProvider))
            {
                throw new ArgumentException("identityProvider is required");
            }

            if (callback == null)
            {
                throw new ArgumentNullException("callback");
            }

            var request =
                new InvoiceBasisRequest
                    {
                        CompanyId = companyId,
                        ExportSequence = useExportSequence ? exportSequence : (int?)null,
                        IdentityProvider = identityProvider,
                        SessionKey = sessionKey,
                        Username = userName
                    };
            var result = _invoiceBasisService.BeginAvailableInvoiceBasis(request, callback, null);

            return result;
        }

        /// <summary>
        /// Ends an asynchronous operation to get the available invoice basis.
        /// </summary>
        /// <param name="result">An IAsyncResult returned by a call to the BeginAvailableInvoiceBasis method.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="result"/> is null.</exception>
        /// <exception cref="AdvisorException">If the response was an error.</exception>
        /// <returns>
        /// The available invoice basis.
        /// </returns>
        public AvailableInvoiceBasisResult EndAvailableInvoiceBasis(IAsyncResult result)
        {
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }

            var response = _invoiceBasisService.EndAvailableInvoiceBasis(result);

            // The status check is deferred until the operation is ended.
            CheckError(response);

            return new AvailableInvoiceBasisResult { AvailableInvoiceBasis = response.AvailableInvoiceBasis, PageSize = response.PageSize };
        }

        /// <summary>
        /// Gets the invoice basis.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        /// <param name="companyId">The company id.</param>
        /// <param name="sessionKey">The session key.</param>
        /// <param name="identityProvider">The identity provider.</param>
        /// <param name="useExportSequence">if set to <c>true</c> use <paramref name="exportSequence"/>.</param>
        /// <param name="exportSequence">The export sequence.</param>
        /// <exception cref="ArgumentException">
        /// If <paramref name="userName"/>, <paramref name="companyId"/>, <paramref name="sessionKey"/> or <paramref name="identityProvider"/> is null or empty.
        /// </exception>
        /// <exception cref="AdvisorException">If the response was an error.</exception>
        /// <returns>The invoice basis.</returns>
        public InvoiceBasisResult GetInvoiceBasis(string userName, string companyId, string sessionKey, string identityProvider, bool useExportSequence, int exportSequence)
        {
            if (string.IsNullOrEmpty(userName))
            {
                throw new ArgumentException("userName is required");
            }

            if (string.IsNullOrEmpty(companyId))
            {
                throw new ArgumentException("companyId is required");
            }

            if (string.IsNullOrEmpty(sessionKey))
            {
                throw new ArgumentException("sessionKey is required");
            }

            if (string.IsNullOrEmpty(identityProvider))
            {
                throw new ArgumentException("identityProvider is required");
            }

            var request =
                new InvoiceBasisRequest
                    {
                        CompanyId = companyId,
                        ExportSequence = useExportSequence ? exportSequence : (int?)null,
                        IdentityProvider = identityProvider,
                        SessionKey = sessionKey,
                        Username = userName
                    };
            var response = _invoiceBasisService.GetInvoiceBasis(request);

            // Throws AdvisorException on an error status before any invoice is converted.
            var invoiceBasis = ConvertToInvoices(response);

            return invoiceBasis;
        }

        /// <summary>
        /// Begins an asynchronous operation to get the invoice basis.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        /// <param name="companyId">The company id.</param>
        /// <param name="sessionKey">The session key.</param>
        /// <param name="identityProvider">The identity provider.</param>
        /// <param name="useExportSequence">if set to <c>true</c> use <paramref name="exportSequence"/>.</param>
        /// <param name="exportSequence">The export sequence.</param>
        /// <param name="callback">The callback.</param>
        /// <exception cref="ArgumentException">
        /// If <paramref name="userName"/>, <paramref name="companyId"/>, <paramref name="sessionKey"/> or <paramref name="identityProvider"/> is null or empty.
        /// </exception>
        /// <exception cref="ArgumentNullException">If <paramref name="callback"/> is null.</exception>
        /// <returns>
        /// An IAsyncResult that references the asynchronous operation.
        /// </returns>
        public IAsyncResult BeginGetInvoiceBasis(string userName, string companyId, string sessionKey, string identityProvider, bool useExportSequence, int exportSequence, AsyncCallback callback)
        {
            if (string.IsNullOrEmpty(userName))
            {
                throw new ArgumentException("userName is required");
            }

            if (string.IsNullOrEmpty(companyId))
            {
                throw new ArgumentException("companyId is required");
            }

            if (string.IsNullOrEmpty(sessionKey))
            {
                throw new ArgumentException("sessionKey is required");
            }

            if (string.IsNullOrEmpty(identityProvider))
            {
                throw new ArgumentException("identityProvider is required");
            }

            if (callback == null)
            {
                throw new ArgumentNullException("callback");
            }

            var request =
                new InvoiceBasisRequest
                    {
                        CompanyId = companyId,
                        ExportSequence = useExportSequence ? exportSequence : (int?)null,
                        IdentityProvider = identityProvider,
                        SessionKey = sessionKey,
                        Username = userName
                    };
            var result = _invoiceBasisService.BeginGetInvoiceBasis(request, callback, null);

            return result;
        }

        /// <summary>
        /// Ends an asynchronous operation to get the invoice basis.
        /// </summary>
        /// <param name="result">An IAsyncResult returned by a call to the BeginGetInvoiceBasis method.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="result"/> is null.</exception>
        /// <exception cref="AdvisorException">If the response was an error.</exception>
        /// <returns>
        /// The invoice basis.
        /// </returns>
        public InvoiceBasisResult EndGetInvoiceBasis(IAsyncResult result)
        {
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }

            var response = _invoiceBasisService.EndGetInvoiceBasis(result);

            var invoiceBasis = ConvertToInvoices(response);

            return invoiceBasis;
        }

        /// <summary>
        /// Converts a get invoice basis response to a collection of invoices.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <exception cref="AdvisorException">If <paramref name="response"/> was an error.</exception>
        /// <returns>A <see cref="InvoiceBasisResult"/> object.</returns>
        private static InvoiceBasisResult ConvertToInvoices(GetInvoiceBasisResponse response)
        {
            // Must run first: InvoiceBasis is read only after a successful status.
            CheckError(response);
            var ret =
                new InvoiceBasisResult
                    {
                        HighestExportSequenceNumber = response.HighestExportSequenceNumber ?? 0,
                    };
            // Keeps the order the service returned the invoice bases in.
            foreach (var invoiceDto in response.InvoiceBasis)
            {
                var invoice = ConvertInvoice(invoiceDto);
                ret.Invoices.Add(invoice);
            }

            return ret;
        }

        /// <summary>
        /// Converts an invoice dto to a <see cref="Invoice"/> class.
        /// </summary>
        /// <param name="invoiceDto">The invoice Dto.</param>
        /// <returns>A <see cref="Invoice"/> object.</returns>
        private static Invoice ConvertInvoice(InvoiceBasisDto invoiceDto)
        {
            // Customer is read without a null check, so every invoice basis must carry a customer.
            var customerDto = invoiceDto.Customer;
            var invoice =
                new Invoice
                    {
                        Approved =
                            new InvoiceApproval
                                {
                                    ById = invoiceDto.ApprovedById,
                                    Date = invoiceDto.ApprovedDate
                                },
                        Amount = invoiceDto.Amount,
                        Currency = invoiceDto.Currency,
                        EndDate = invoiceDto.EndDate,
                        ExportSequenceNumber = invoiceDto.ExportSequence,
                        InvoiceBasisNumber = invoiceDto.InvoiceBasisNumber,
                        Customer =
                            new Customer
                                {
                                    Id = customerDto.Id,
                                    CompanyIdentityNumber = customerDto.CompanyRegSocialSecurityNo,
                                    InvoiceAddress =
                                        new Address
                                            {
                                                Street1 = customerDto.InvoiceAddressStreet1,
                                                Street2 = customerDto.InvoiceAddressStreet2,
                                                ZipCode = customerDto.InvoiceAddressZipCode,
                                                City = customerDto.InvoiceAddressCity,
                                                Country = customerDto.InvoiceAddressCountryCode,
                                                CountryCode = customerDto.InvoiceAddressCountryTwoLetterName
                                            },
                                    Name = customerDto.Name,
                                    Note = customerDto.Note,
                                    Number = customerDto.Number,
                                    PhoneNumber = customerDto.Phone,
                                    VatNumber = customerDto.VatNo,
                                    VisitingAddress =
                                        new Address
                                            {
                                                Street1 = customerDto.VisitingAddressStreet1,
                                                Street2 = customerDto.VisitingAddressStreet2,
                                                ZipCode = customerDto.VisitingAddressZipCode,
                                                City = customerDto.VisitingAddressCity,
                                                Country = customerDto.VisitingAddressCountryCode,
                                                CountryCode = customerDto.VisitingAddressCountryTwoLetterName
                                            },
                                    Website = customerDto.Website
                                }
                    };

            // Lines are added after the invoice is built, into the list its constructor created.
            ConvertInvoiceLines(invoiceDto, invoice);

            return invoice;
        }

        /// <summary>
        /// Converts invoice lines in an invoice dto to a collection of <see cref="InvoiceLine"/> objects.
        /// </summary>
        /// <param name="invoiceDto">The invoice Dto.</param>
        /// <param name="invoice">The invoice.</param>
        private static void ConvertInvoiceLines(InvoiceBasisDto invoiceDto, Invoice invoice)
        {
            foreach (var invoiceRowDto in invoiceDto.InvoiceBasisRows)
            {
                var addToLines = false;
                // Ignored unless the row type matches a case below, because addToLines stays false
                // otherwise.
                LineType lineType = LineType.Text;
                // Only row types 10 (article row) and 20 (text) are kept; any other type is
                // silently dropped.
                switch (invoiceRowDto.RowType)
                {
                    case (int)RowType.ArticleRow:
                        lineType = LineType.ArticleRow;
                        addToLines = true;
                        break;
                    case (int)RowType.TextRow:
                        lineType = LineType.Text;
                        addToLines = true;
                        break;
                }

                if (addToLines)
                {
                    // Missing amount, price and quantity become 0, so a text row gets zeros in
                    // those fields.
                    var line =
                        new InvoiceLine
                            {
                                Amount = invoiceRowDto.Amount ?? 0,
                                ArticleCode = invoiceRowDto.ArticleNumber,
                                Price = invoiceRowDto.PricePerUnit ?? 0,
                                Quantity = invoiceRowDto.Quantity ?? 0,
                                Description = invoiceRowDto.RowText,
                                LineType = lineType,
                                Unit = invoiceRowDto.Unit
                            };
                    invoice.Lines.Add(line);
                }
            }
        }

        /// <summary>
        /// Checks if the response is an error, if so then it throws an <see cref="AdvisorException"/>.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <exception cref="AdvisorException">If <see cref="BaseResponse.StatusCode"/> was an error.</exception>
        private static void CheckError(BaseResponse response)
        {
            // Every status other than 1 is an error, formatted with the code and description.
            if (response.StatusCode != 1)
            {
                throw new AdvisorException(string.Format(CultureInfo.CurrentCulture, Resources.ErrorStatusMessage, response.StatusCode, response.StatusDescription));
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        public void Dispose()
        {
            // Clearing the field below makes a second Dispose call do nothing.
            if (_invoiceBasisService != null)
            {
                // Only a wrapped service that implements IDisposable is disposed; otherwise the
                // reference is just dropped.
                if (_invoiceBasisService as IDisposable != null)
                {
                    ((IDisposable)_invoiceBasisService).Dispose();
                }

                _invoiceBasisService = null;
            }
        }
        #endregion
    }  
}
