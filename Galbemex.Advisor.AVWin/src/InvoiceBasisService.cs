namespace Galbemex.Advisor.AVWin
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using Galbemex.Advisor.InvoiceBasisService;

    /// <summary>
    /// A wrapper for the InvoiceBasisService.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable", Justification = "ServiceFactory implements IDispoable and it will be disposed in DisposeService.")]
    public sealed class InvoiceBasisService
    {
        private ServiceFactory _serviceFactory;
        private IInvoiceBasisServiceWrapper _invoiceBasisService;
        /// <summary>
        /// Holds the pending call between Begin and End; it is overwritten by each Begin call.
        /// </summary>
        private IAsyncResult _asyncResult;

        /// <summary>
        /// Gets a value indicating whether an async call is completed.
        /// </summary>
        public bool IsCompleted { get; private set; }

        /// <summary>
        /// Starts to get available invoice basis.
        /// </summary>
        /// <param name="connectionSettings">The connection settings.</param>
        /// <param name="userName">The name of a user.</param>
        /// <param name="companyId">The id of a company.</param>
        /// <param name="sessionKey">A valid session key that identifies a successful login and auhtentication of a user.</param>
        /// <param name="identityProvider">The identity provider.</param> 
        /// <param name="useExportSequence">Specifies whther the service should filter using the export sequence number. true specifies that the export sequence number is used. false specifies that the <paramref name="exportSequence"/> parameter will be ignored.</param>
        /// <param name="exportSequence">The export sequence number.</param>
        /// <returns>If the call succeeds then error number is zero.
        /// If the method call fails then error number is a non-zero number corresponding to the
        /// failure type.</returns>
        /// <exception cref="ArgumentException">If any of the string parameters are null or of length zero.</exception>
        public ErrorData BeginAvailableInvoiceBasis(ConnectionSettings connectionSettings, string userName, string companyId, string sessionKey, string identityProvider, bool useExportSequence, int exportSequence)
        {
            if (connectionSettings == null)
            {
                throw new ArgumentNullException("connectionSettings");
            }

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

            try
            {
                // Reuses an existing service if a previous Begin was never ended, and builds one
                // otherwise.
                CreateServiceIfNeeded(connectionSettings);

                // Reset before the call starts, because the callback may set it to true on another
                // thread before Begin returns.
                IsCompleted = false;
                _asyncResult = _invoiceBasisService.BeginAvailableInvoiceBasis(userName, companyId, sessionKey, identityProvider, useExportSequence, exportSequence, (IAsyncResult ar) => IsCompleted = true);
                return ErrorData.NoError;
            }
            catch (Exception exception)
            {
                // A failed start leaves no service behind, so the next Begin builds a new one from
                // the settings passed then.
                DisposeService();
                return ErrorData.Create(exception);
            }
        }

        /// <summary>
        /// Finalizes the get available invoice basis call.
        /// </summary>
        /// <param name="result">
        /// Arraylist consisting of
        /// A list, containing the available invoice basis, that are dates (string).
        /// An int containing the page size used when an invoice data is retrieved.      
        /// </param>
        /// <returns>If the call succeeds then error number is zero.
        /// If the method call fails then error number is a non-zero number corresponding to the
        /// failure type.</returns>
        public ErrorData EndAvailableInvoiceBasis(ArrayList result)
        {
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }

            // The service exists only between a successful Begin and its End, so a missing service
            // means no call is pending.
            if (_serviceFactory == null || _invoiceBasisService == null)
            {
                throw new InvalidOperationException("BeginAvailableInvoiceBasis must be called first.");
            }

            // Callers are expected to poll IsCompleted rather than block in End.
            if (!IsCompleted)
            {
                throw new InvalidOperationException("The BeginAvailableInvoiceBasis must be completed before you call this method.");
            }

            try
            {
                AvailableInvoiceBasisResult availableInvoiceBasisResult = _invoiceBasisService.EndAvailableInvoiceBasis(_asyncResult);
                // The list receives two entries, in this order: the available invoice basis at
                // index 0 and the page size at index 1.
                result.Add(availableInvoiceBasisResult.AvailableInvoiceBasis);
                result.Add(availableInvoiceBasisResult.PageSize);
                return ErrorData.NoError;
            }
            catch (Exception exception)
            {
                return ErrorData.Create(exception);
            }
            finally
            {
                // Runs on success and failure, so every End leaves the instance ready for a new
                // Begin with fresh settings.
                DisposeService();
            }
        }

        /// <summary>
        /// Gets invoice basis.
        /// </summary>
        /// <param name="connectionSettings">The connection settings.</param>
        /// <param name="userName">The name of a user.</param>
        /// <param name="companyId">The id of a company.</param>
        /// <param name="sessionKey">A valid session key that identifies a successful login and auhtentication of a user.</param>
        /// <param name="identityProvider">The identity provider.</param> 
        /// <param name="useExportSequence">Specifies whther the service should filter using the export sequence number. true specifies that the export sequence number is used. false specifies that the <paramref name="exportSequence"/> parameter will be ignored.</param>
        /// <param name="exportSequence">The export sequence number.</param>
        /// <returns>If the call succeeds then error number is zero.
        /// If the method call fails then error number is a non-zero number corresponding to the
        /// failure type.</returns>
        /// <exception cref="ArgumentException">If any of the string parameters are null or of length zero.</exception>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Exceptions are handled in ErrorData.Create.")]
        public ErrorData BeginGetInvoiceBasis(ConnectionSettings connectionSettings, string userName, string companyId, string sessionKey, string identityProvider, bool useExportSequence, int exportSequence)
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
                throw new ArgumentException("identityProvider is required");
            }

            try
            {
                CreateServiceIfNeeded(connectionSettings);

                IsCompleted = false;
                _asyncResult = _invoiceBasisService.BeginGetInvoiceBasis(userName, companyId, sessionKey, identityProvider, useExportSequence, exportSequence, (IAsyncResult ar) => IsCompleted = true);
                return ErrorData.NoError;
            }
            catch (Exception exception)
            {
                DisposeService();
                return ErrorData.Create(exception);
            }
        }

        /// <summary>
        /// Finalizes the get invoice basis call.
        /// </summary>
        /// <param name="result">
        /// Arraylist consisting of 
        /// The highest export sequence number in the result.
        /// A list containing the result.
        /// </param>
        /// <returns>If the call succeeds then error number is zero.
        /// If the method call fails then error number is a non-zero number corresponding to the
        /// failure type.</returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Exceptions are handled in ErrorData.Create.")]
        public ErrorData EndGetInvoiceBasis(ArrayList result)
        {
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }

            if (_serviceFactory == null || _invoiceBasisService == null)
            {
                throw new InvalidOperationException("BeginGetInvoiceBasis must be called first.");
            }

            if (!IsCompleted)
            {
                throw new InvalidOperationException("The BeginGetInvoiceBasis must be completed before you call this method.");
            }

            try
            {
                InvoiceBasisResult invoiceBasisResult = _invoiceBasisService.EndGetInvoiceBasis(_asyncResult);

                // The highest export sequence number goes first, at index 0, and the invoices
                // follow as a separate list at index 1.
                result.Add(invoiceBasisResult.HighestExportSequenceNumber);

                // Copied into an ArrayList so callers can read it through GetListCount and
                // GetListItem.
                ArrayList invoices = new ArrayList();
                foreach (Invoice invoice in invoiceBasisResult.Invoices)
                {
                    invoices.Add(invoice);
                }

                result.Add(invoices);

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

        /// <summary>
        /// This method is a simplification for the application developer. They will get a list (ArrayList) of
        /// objects returned from an InvoiceBasisService call (via EndGetInvoiceBasis). In order to expose the information
        /// in these objects to the VB world they will need to use this method for each element of a returned object and the 
        /// method GetListItem.
        /// </summary>
        /// <param name="obj">
        /// Any of the objects returned from a call to EndGetInvoiceBasis.
        /// </param>
        /// <param name="propertyName">
        /// The name of the property to return. The types of properties in the returned objects are arrays or fields consisting of
        /// strings and arrays.
        /// </param>
        /// <returns>A string containing the property.</returns>
        public string GetStringValue(object obj, string propertyName)
        {
            // The property name is case-sensitive, and a null obj fails here with a
            // NullReferenceException.
            PropertyInfo propertyInfo = obj.GetType().GetProperty(propertyName);
            if (propertyInfo == null)
            {
                // This is a programming error such that the caller has not checked the class of the obj.
                // For example 'transaction as InvoiceBasis;'
                throw new InvalidOperationException("No such property");
            }

            object propertyValue = propertyInfo.GetValue(obj, null);
            // A property whose value is null gives an empty string.
            return propertyValue == null ? string.Empty : propertyValue.ToString();
        }

        /// <summary>
        /// Works together with GetListItem to expose arrays in the objects returned from 
        /// EndGetInvoiceBasis.
        /// </summary>
        /// <param name="obj">
        /// Any of the objects returned from a call to EndGetInvoiceBasis. 
        /// </param>
        /// <returns>Returns the value of Count if the object is a list.
        /// Otherwise an InvalidOperationException is thrown.</returns>
        public int GetListCount(object obj)
        {
            IList list = obj as IList;
            if (list == null)
            {
                throw new InvalidOperationException("Object is not a list");
            }
        
            return list.Count;
        }

        /// <summary>
        /// Works together with GetListCount to expose arrays in the objects returned from 
        /// EndGetInvoiceBasis.
        /// </summary>
        /// <param name="obj">
        /// Any of the objects returned from a call to EndGetInvoiceBasis. 
        /// </param>
        /// <param name="index">The position of the item to retrieve from the list.</param>
        /// <returns>The object in the position specified by <paramref name="index"/>.</returns>
        /// <exception cref="InvalidOperationException">If <paramref name="obj"/> is not a list.</exception>
        public object GetListItem(object obj, int index)
        {
            IList list = obj as IList;
            if (list == null)
            {
                throw new InvalidOperationException("Object is not a list");
            }

            // An index outside 0 to Count - 1 throws from the list's own indexer.
            return list[index];
        }

        private void CreateServiceIfNeeded(ConnectionSettings connectionSettings)
        {
            // The factory is made only once per pending call, so settings passed to a later Begin
            // are ignored until the service has been disposed.
            if (_serviceFactory == null)
            {
                _serviceFactory = new ServiceFactory(connectionSettings);
            }

            if (_invoiceBasisService == null)
            {
                _invoiceBasisService = _serviceFactory.CreateInvoiceBasisService();
            }
        }

        private void DisposeService()
        {
            // The service is disposed before the factory that created it.
            if (_invoiceBasisService != null)
            {
                _invoiceBasisService.Dispose();
                _invoiceBasisService = null;
            }

            if (_serviceFactory != null)
            {
                _serviceFactory.Dispose();
                _serviceFactory = null;
            }
        }
    }
}
