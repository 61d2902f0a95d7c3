using System;
using System.Collections.Generic;
using System.Globalization;
using Galbemex.Advisor.Properties;

namespace Galbemex.Advisor.ImportService
{
    /// <summary>
    /// Class wrapping the WCF Advisor import service class.
    /// </summary>
    internal sealed class ImportServiceImpl : IImportServiceWrapper, IDisposable
    {
        private IImportService _importService;

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportServiceImpl"/> class.
        /// </summary>
        /// <param name="importService">The import service to wrap.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="importService"/> is null.</exception>
        public ImportServiceImpl(IImportService importService)
        {
            if (importService == null)
            {
                throw new ArgumentNullException("importService");
            }

            _importService = importService;
        }

        /// <summary>
        /// Imports a list of customers.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        /// <param name="companyId">The company id.</param>
        /// <param name="sessionKey">The session key.</param>
        /// <param name="identityProvider">The identity provider.</param>
        /// <param name="customers">The customers.</param>
        /// <param name="save">If set to <c>true</c> save all successful customers.</param>
        /// <exception cref="ArgumentException">
        /// If <paramref name="userName"/>, <paramref name="companyId"/>, <paramref name="sessionKey"/> or <paramref name="identityProvider"/> is null or empty<br />
        /// or if <paramref name="customers"/> is null, contains 0 items or more than 100 items.
        /// </exception>
        /// <exception cref="AdvisorException">If the response was an error.</exception>
        /// <returns>
        /// An IList of logs of the customers imported.
        /// </returns>
        public IList<ImportLog> ImportCustomers(string userName, string companyId, string sessionKey, string identityProvider, IList<Customer> customers, bool save)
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
            
            // The batch must hold 1 to 100 customers; 101 or more, an empty list and null are all
            // rejected before anything is sent.
            if (customers == null || customers.Count == 0 || customers.Count > 100)
            {
                throw new ArgumentException("There should be between 1 and 100 customers");
            }              

            // The session key from GetSessionKey travels with the user name, company and identity
            // provider; all four are checked above.
            var request = new ImportCustomersRequest();
            request.CompanyId = companyId;
            request.Username = userName;
            request.IdentityProvider = identityProvider;
            request.SessionKey = sessionKey;
            // The customers are copied into a new DTO array, so changing the caller's list
            // afterwards does not alter the request.
            request.Customers = ConvertToCustomersDto(customers);
            // When save is false the service only validates the customers; the log is returned
            // either way.
            request.Save = save;

            var response = _importService.ImportCustomers(request);

            // Throws AdvisorException for a failed call as a whole; failures of single customers
            // come back in the log instead.
            var log = ConvertToLog(response);

            return log;
        }

        /// <summary>
        /// Begins an asynchronous operation to import a list of customers.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        /// <param name="companyId">The company id.</param>
        /// <param name="sessionKey">The session key.</param>
        /// <param name="identityProvider">The identity provider.</param>
        /// <param name="customers">The customers.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="save">If set to <c>true</c> save all successful customers.</param>
        /// <exception cref="ArgumentException">
        /// If <paramref name="userName"/>, <paramref name="companyId"/>, <paramref name="sessionKey"/> or <paramref name="identityProvider"/> is null or empty<br />
        /// or if <paramref name="customers"/> is null, contains 0 items or more than 100 items.
        /// </exception>
        /// <exception cref="ArgumentNullException">If <paramref name="callback"/> is null.</exception>
        /// <returns>
        /// An IAsyncResult that references the asynchronous operation.
        /// </returns>
        public IAsyncResult BeginImportCustomers(string userName, string companyId, string sessionKey, string identityProvider, IList<Customer> customers, AsyncCallback callback, bool save)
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

            // The same 1 to 100 limit applies to the asynchronous form.
            if (customers == null || customers.Count == 0 || customers.Count > 100)
            {
                throw new ArgumentException("There should be between 1 and 100 customers");
            }              

            // The callback is checked last, so a bad customer list raises ArgumentException even
            // when the callback is also null.
            if (callback == null)
            {
                throw new ArgumentNullException("callback");
            }

            var request = new ImportCustomersRequest();
            request.CompanyId = companyId;
            request.IdentityProvider = identityProvider;
            request.Username = userName;
            request.SessionKey = sessionKey;
            // The conversion happens now, when the operation starts, not when it ends.
            request.Customers = ConvertToCustomersDto(customers);
            request.Save = save;

            var result = _importService.BeginImportCustomers(request, callback, null);

            return result;
        }

        /// <summary>
        /// Ends an asynchronous operation to import a list of customers.
        /// </summary>
        /// <param name="result">An IAsyncResult returned by a call to the BeginImportCustomers method.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="result"/> is null.</exception>
        /// <exception cref="AdvisorException">If the response was an error.</exception>
        /// <returns>
        /// An IList of logs of the customers imported.
        /// </returns>
        public IList<ImportLog> EndImportCustomers(IAsyncResult result)
        {
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }

            var response = _importService.EndImportCustomers(result);

            // Errors from the service surface here, when the operation is ended.
            var log = ConvertToLog(response);

            return log;
        }

        /// <summary>
        /// Converts response log to a list of <see cref="ImportLog"/>.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <exception cref="AdvisorException">If the response was an error.</exception>
        /// <returns>
        /// An IList of logs of the customers imported.
        /// </returns>
        private static IList<ImportLog> ConvertToLog(ImportCustomersResponse response)
        {
            // Must run first: ResponseLog is only read for a successful response.
            CheckError(response);

            var ret = new List<ImportLog>();
            // Produces one log per entry in the response, in the order the service returns them.
            foreach (var importCustomerResponseLog in response.ResponseLog)
            {
                ImportStatus importStatus;
                // Aborted, unhandled-exception and any unrecognised statuses all collapse to
                // NotImported.
                switch (importCustomerResponseLog.ImportStatus)
                {
                    case ImportStatusEnum.ImportedOk:
                        importStatus = ImportStatus.Ok;
                        break;
                    case ImportStatusEnum.ImportedWithWarnings:
                        importStatus = ImportStatus.Warnings;
                        break;
                    case ImportStatusEnum.ImportAborted:
                    case ImportStatusEnum.UnhandledException:
                    default:
                        importStatus = ImportStatus.NotImported;
                        break;
                }

                var log = new ImportLog
                          {
                              CustomerName = importCustomerResponseLog.CustomerName,
                              CustomerNumber = importCustomerResponseLog.CustomerNumber,
                              ImportStatus = importStatus
                          };

                // The strings are copied into a new list owned by the ImportLog, not shared with
                // the response.
                foreach (string error in importCustomerResponseLog.Errors)
                {
                    log.Errors.Add(error);
                }

                foreach (string warning in importCustomerResponseLog.Warnings)
                {
                    log.Warnings.Add(warning);
                }

                ret.Add(log);
            }

            return ret;
        }

        /// <summary>
        /// Checks if the response is an error, if so then it throws an <see cref="AdvisorException"/>.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <exception cref="AdvisorException">If <see cref="BaseResponse.StatusCode"/> was an error.</exception>
        private static void CheckError(BaseResponse response)
        {
            // Any status other than 1 is an error; the code and description fill placeholders 0
            // and 1 of the resource message.
            if (response.StatusCode != 1)
            {
                throw new AdvisorException(string.Format(CultureInfo.CurrentCulture, Resources.ErrorStatusMessage, response.StatusCode, response.StatusDescription));
            }
        }

        /// <summary>
        /// Keeps the caller's order, so the returned log can be matched against the input list.
        /// </summary>
        private static ImportCustomerDto[] ConvertToCustomersDto(IList<Customer> customers)
        {
            var ret = new List<ImportCustomerDto>();

            foreach (Customer customer in customers)
            {
                ret.Add(ConvertToCustomerDto(customer));
            }

            return ret.ToArray();
        }

        /// <summary>
        /// A field-by-field copy with no checks or defaults; null fields are sent as null.
        /// </summary>
        private static ImportCustomerDto ConvertToCustomerDto(Customer customer)
        {
            var ret = new ImportCustomerDto
                          {
                              Name = customer.Name,
                              Number = customer.Number,                            
                              CompanyRegSocialSecurityNo = customer.CompanyIdentityNumber,
                              ContactFirstName = customer.ContactFirstName,
                              ContactLastName = customer.ContactLastName,                              
                              CurrentFiscalYearStart = customer.CurrentFiscalYearStart,
                              CurrentFiscalYearEnd = customer.CurrentFiscalYearend,
                              NextFiscalYearStart = customer.NextFiscalYearStart,
                              NextFiscalYearEnd = customer.NextFiscalYearend,
                              ContactEmail = customer.ContactEmail,
                              ContactMobilePhone = customer.ContactMobilePhone,
                              ContactPhone = customer.ContactPhone,
                              CreditLimit = customer.CreditLimit,
                              CustomerCategoryCode = customer.CustomerCategoryCode,
                              CustomerCategoryText = customer.CustomerCategoryText,
                              CustomerTypeText = customer.CustomerTypeText,
                              IndustryText = customer.IndustryText,
                              InvoiceAddressCity = customer.InvoiceAddressCity,
                              InvoiceAddressCountryAlpha3 = customer.InvoiceAddressCountryAlpha3,
                              InvoiceAddressStreet1 = customer.InvoiceAddressStreet1,
                              InvoiceAddressStreet2 = customer.InvoiceAddressStreet2,
                              InvoiceAddressZipCode = customer.InvoiceAddressZipCode,
                              IsActive = customer.IsActive,                              
                              Phone = customer.Phone,
                              PreviousFiscalYearEnd = customer.PreviousFiscalYearend,
                              PreviousFiscalYearStart = customer.PreviousFiscalYearStart,
                              PricelistText = customer.PricelistText,
                              ResponsibleSignature = customer.ResponsibleSignature,
                              VatNo = customer.VatNo,
                              VatPeriodText = customer.VatPeriodText,
                              VisitingAddressCity = customer.VisitingAddressCity,
                              VisitingAddressCountryAlpha3 = customer.VisitingAddressCountryAlpha3,
                              VisitingAddressStreet1 = customer.VisitingAddressStreet1,
                              VisitingAddressStreet2 = customer.VisitingAddressStreet2,
                              VisitingAddressZipCode = customer.VisitingAddressZipCode,
                              Website = customer.Website
                          };

            return ret;
        }

        #region IDisposable Members

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        public void Dispose()
        {
            // Repeated Dispose calls do nothing once the field is cleared.
            if (_importService != null)
            {
                // Only a wrapped service that implements IDisposable is disposed; otherwise the
                // reference is just dropped.
                if (_importService as IDisposable != null)
                {
                    ((IDisposable)_importService).Dispose();
                }

                _importService = null;
            }
        }
        #endregion
    }  
}
