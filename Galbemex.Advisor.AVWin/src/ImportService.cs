namespace Galbemex.Advisor.AVWin
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections;
    using System.Collections.Generic;
    using Galbemex.Advisor.ImportService;

    /// <summary>
    /// A wrapper for the ImportService.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable", Justification = "ServiceFactory implements IDispoable and it will be disposed in DisposeService.")]
    public sealed class ImportService
    {
        private ServiceFactory _serviceFactory;
        private IImportServiceWrapper _importService;
        private IAsyncResult _asyncResult;
        /// <summary>
        /// Collects customers for the next import; it is replaced with an empty list after every
        /// BeginImportCustomers, whether it succeeds or fails.
        /// </summary>
        private IList<Customer> _customers = new List<Customer>();

        /// <summary>
        /// Gets a value indicating whether an async call is completed.
        /// </summary>
        public bool IsCompleted { get; private set; }

        /// <summary>
        /// Adds a customer that will be imported when BeginImportCustomers is called.
        /// </summary>
        /// <param name="customer">A customer.</param>
        public void AddCustomer(Customer customer)
        {
            // Caps a batch at 100; the 101st add throws, and the limit resets only when
            // BeginImportCustomers runs.
            if (_customers.Count == 100)
            {
                throw new ArgumentException("Only 100 customers can be imported per call.");
            }

            _customers.Add(customer);
        }

        /// <summary>
        /// Starts to import customer.
        /// </summary>
        /// <param name="connectionSettings">The connection settings.</param>
        /// <param name="userName">The name of a user.</param>
        /// <param name="companyId">The id of a company.</param>
        /// <param name="sessionKey">A valid session key that identifies a successful login and auhtentication of a user.</param>
        /// <param name="identityProvider">The identity provider.</param> 
        /// <returns>If the call succeeds then error number is zero.
        /// If the method call fails then error number is a non-zero number corresponding to the
        /// failure type.</returns>
        /// <exception cref="ArgumentException">If any of the string parameters are null or of length zero.</exception>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Exceptions are handled in ErrorData.Create.")]
        public ErrorData BeginImportCustomers(ConnectionSettings connectionSettings, string userName, string companyId, string sessionKey, string identityProvider)
        {
            if (connectionSettings == null)
            {
                throw new ArgumentNullException("connectionSettings");
            }

            if (string.IsNullOrEmpty(userName))
            {
                throw new ArgumentException("userName is mandatory");
            }

            if (string.IsNullOrEmpty(companyId))
            {
                throw new ArgumentException("companyId is mandatory");
            }

            if (string.IsNullOrEmpty(sessionKey))
            {
                throw new ArgumentException("sessionKey is mandatory");
            }

            if (string.IsNullOrEmpty(identityProvider))
            {
                throw new ArgumentException("identityProvider is mandatory");
            }

            // An empty batch is rejected before any service is created.
            if (_customers.Count == 0)
            {
                throw new ArgumentNullException("customers must be added first.");
            }

            try
            {
                CreateServiceIfNeeded(connectionSettings);

                IsCompleted = false;
                _asyncResult = _importService.BeginImportCustomers(userName, companyId, sessionKey, identityProvider, _customers, (IAsyncResult ar) => IsCompleted = true, true);
                return ErrorData.NoError;
            }
            catch (Exception exception)
            {
                DisposeService();
                return ErrorData.Create(exception);
            }
            finally
            {
                // Runs even when the start fails, so the customers have to be added again before a
                // retry.
                _customers = new List<Customer>();
            }
        }

        /// <summary>
        /// Finalizes the import customers call.
        /// </summary>
        /// <param name="importLog">An ArrayList containing the importlog.</param>
        /// <returns>If the call succeeds then error number is zero.
        /// If the method call fails then error number is a non-zero number corresponding to the
        /// failure type.</returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Exceptions are handled in ErrorData.Create.")]
        public ErrorData EndImportCustomers(ArrayList importLog)
        {
            if (importLog == null)
            {
                throw new ArgumentNullException("importLog");
            }

            if (_serviceFactory == null || _importService == null)
            {
                throw new InvalidOperationException("BeginImportCustomers must be called first.");
            }

            if (!IsCompleted)
            {
                throw new InvalidOperationException("The BeginImportCustomers must be completed before you call this method.");
            }

            try
            {
                // Each log entry is copied into the caller's list, which is appended to and not
                // cleared first.
                IList<ImportLog> result = _importService.EndImportCustomers(_asyncResult);
                foreach (ImportLog item in result)
                {
                    importLog.Add(item);
                }

                return ErrorData.NoError;
            }
            catch (Exception exception)
            {
                return ErrorData.Create(exception);
            }
            finally
            {
                DisposeService();
            }
        }

        private void CreateServiceIfNeeded(ConnectionSettings connectionSettings)
        {
            if (_serviceFactory == null)
            {
                _serviceFactory = new ServiceFactory(connectionSettings);
            }

            if (_importService == null)
            {
                _importService = _serviceFactory.CreateImportService();
            }
        }

        private void DisposeService()
        {
            if (_importService != null)
            {
                _importService.Dispose();
                _importService = null;
            }

            if (_serviceFactory != null)
            {
                _serviceFactory.Dispose();
                _serviceFactory = null;
            }
        }
    }
}
