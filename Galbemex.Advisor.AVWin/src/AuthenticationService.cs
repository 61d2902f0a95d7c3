namespace Galbemex.Advisor.AVWin
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using Galbemex.Advisor.AuthenticationService;

    /// <summary>
    /// A wrapper for the AuthenticationService.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable", Justification = "ServiceFactory implements IDispoable and it will be disposed in DisposeService.")]
    public sealed class AuthenticationService
    {
        private ServiceFactory _serviceFactory;
        private IAuthenticationServiceWrapper _authenticationService;
        private IAsyncResult _asyncResult;

        /// <summary>
        /// Gets a value indicating whether an async call is completed.
        /// </summary>
        public bool IsCompleted { get; private set; }

        /// <summary>
        /// Starts to get the companies accessible for a user.
        /// </summary>
        /// <param name="connectionSettings">The connection settings.</param>
        /// <param name="userName">The name of a user.</param>
        /// <param name="password">The password of a user.</param>
        /// <param name="identityProvider">The identity provider.</param>
        /// <returns>If the call succeeds then error number is zero.
        /// If the method call fails then error number is a non-zero number corresponding to the
        /// failure type.</returns>
        /// <exception cref="ArgumentException">If any of the string parameters are null.</exception>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Exceptions are handled in ErrorData.Create.")]
        public ErrorData BeginGetCompanies(ConnectionSettings connectionSettings, string userName, string password, string identityProvider)
        {
            if (connectionSettings == null)
            {
                throw new ArgumentNullException("connectionSettings");
            }

            if (string.IsNullOrEmpty(userName))
            {
                throw new ArgumentException("userName is mandatory");
            }

            if (string.IsNullOrEmpty(password))
            {
                throw new ArgumentException("password is mandatory");
            }

            // Unlike the other methods, an empty identity provider is accepted here and only null
            // is rejected.
            if (identityProvider == null)
            {
                throw new ArgumentException("identityProvider is required");
            }

            try
            {
                CreateServiceIfNeeded(connectionSettings);

                IsCompleted = false;
                _asyncResult = _authenticationService.BeginGetCompanies(userName, password, identityProvider, (IAsyncResult ar) => IsCompleted = true);
                return ErrorData.NoError;
            }
            catch (Exception exception)
            {
                DisposeService();
                return ErrorData.Create(exception);
            }
        }

        private void CreateServiceIfNeeded(ConnectionSettings connectionSettings)
        {
            if (_serviceFactory == null)
            {
                _serviceFactory = new ServiceFactory(connectionSettings);
            }

            if (_authenticationService == null)
            {
                _authenticationService = _serviceFactory.CreateAuthenticationService();
            }
        }

        /// <summary>
        /// Finalizes the get companies call.
        /// </summary>
        /// <param name="companies">
        /// An ArrayList. Each item in this list represents a company consisting of 
        /// a company id and a company name. 
        /// </param>
        /// <returns>If the call succeeds then error number is zero.
        /// If the method call fails then error number is a non-zero number corresponding to the
        /// failure type.</returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Exceptions are handled in ErrorData.Create.")]
        public ErrorData EndGetCompanies(ArrayList companies)
        {
            if (companies == null)
            {
                throw new ArgumentNullException("companies");
            }

            if (_serviceFactory == null || _authenticationService == null)
            {
                throw new InvalidOperationException("BeginGetCompanies must be called first.");
            }

            if (!IsCompleted)
            {
                throw new InvalidOperationException("The BeginGetCompanies must be completed before you call this method.");
            }

            try
            {
                // Companies are appended to the caller's list, which is not cleared first.
                IList<Company> result = _authenticationService.EndGetCompanies(_asyncResult);
                foreach (Company item in result)
                {
                    companies.Add(item);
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

        /// <summary>
        /// Starts to get the session key that identifies an authenticated and authorized user.
        /// </summary>
        /// <param name="connectionSettings">The connection settings.</param>
        /// <param name="userName">The name of a user.</param>
        /// <param name="password">The password of a user.</param>
        /// <param name="companyId">The id of the company that the user is to work in.</param>
        /// <param name="identityProvider">The identity provider.</param>
        /// <returns>If the call succeeds then error number is zero.
        /// If the method call fails then error number is a non-zero number corresponding to the
        /// failure type.</returns>
        /// <exception cref="ArgumentException">If any of the string parameters are null or of length zero.</exception>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Exceptions are handled in ErrorData.Create.")]
        public ErrorData BeginGetSessionKey(ConnectionSettings connectionSettings, string userName, string password, string companyId, string identityProvider)
        {
            if (connectionSettings == null)
            {
                throw new ArgumentNullException("connectionSettings");
            }

            if (string.IsNullOrEmpty(userName))
            {
                throw new ArgumentException("userName is mandatory");
            }

            if (string.IsNullOrEmpty(password))
            {
                throw new ArgumentException("password is mandatory");
            }

            if (string.IsNullOrEmpty(companyId))
            {
                throw new ArgumentException("companyId is mandatory");
            }

            if (string.IsNullOrEmpty(identityProvider))
            {
                throw new ArgumentException("identityProvider is mandatory");
            }

            try
            {
                CreateServiceIfNeeded(connectionSettings);

                IsCompleted = false;
                _asyncResult = _authenticationService.BeginGetSessionKey(userName, password, companyId, identityProvider, (IAsyncResult ar) => IsCompleted = true);
                return ErrorData.NoError;
            }
            catch (Exception exception)
            {
                DisposeService();
                return ErrorData.Create(exception);
            }
        }

        /// <summary>
        /// Finalizes the get session key call.
        /// </summary>
        /// <param name="result">A String that is the session key that identifies an authenticated 
        /// and authorized user.</param>
        /// <returns>If the call succeeds then error number is zero.
        /// If the method call fails then error number is a non-zero number corresponding to the
        /// failure type.</returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Exceptions are handled in ErrorData.Create.")]
        public ErrorData EndGetSessionKey(ArrayList result)
        {
            if (result == null)
            {
                throw new ArgumentNullException("sessionKey");
            }

            if (_serviceFactory == null || _authenticationService == null)
            {
                throw new InvalidOperationException("BeginGetSessionKey must be called first.");
            }

            if (!IsCompleted)
            {
                throw new InvalidOperationException("The BeginGetSessionKey must be completed before you call this method.");
            }

            try
            {
                // Adds the session key as a single entry at the end of the list.
                result.Add(_authenticationService.EndGetSessionKey(_asyncResult));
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
        /// Starts the ping operation.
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
        public ErrorData BeginPing(ConnectionSettings connectionSettings, string userName, string companyId, string sessionKey, string identityProvider)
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
                CreateServiceIfNeeded(connectionSettings);

                IsCompleted = false;
                _asyncResult = _authenticationService.BeginPing(userName, companyId, sessionKey, identityProvider, (IAsyncResult ar) => IsCompleted = true);
                return ErrorData.NoError;
            }
            catch (Exception exception)
            {
                DisposeService();
                return ErrorData.Create(exception);
            }
        }

        /// <summary>
        /// Finalizes the ping call.
        /// </summary>
        /// <param name="result">An ArrayList that receives the result of the ping call.</param>
        /// <returns>If the call succeeds then error number is zero.
        /// If the method call fails then error number is a non-zero number corresponding to the
        /// failure type.</returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Exceptions are handled in ErrorData.Create.")]
        public ErrorData EndPing(ArrayList result)
        {
            if (result == null)
            {
                throw new ArgumentNullException("valid");
            }

            if (_serviceFactory == null || _authenticationService == null)
            {
                throw new InvalidOperationException("BeginPing must be called first.");
            }

            if (!IsCompleted)
            {
                throw new InvalidOperationException("The BeginPing must be completed before you call this method.");
            }

            try
            {
                // Adds the ping result as a single entry at the end of the list.
                result.Add(_authenticationService.EndPing(_asyncResult));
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
        /// Clearing both fields is what makes a later End throw "must be called first" until a new
        /// Begin succeeds.
        /// </summary>
        private void DisposeService()
        {
            if (_authenticationService != null)
            {
                _authenticationService.Dispose();
                _authenticationService = null;
            }

            if (_serviceFactory != null)
            {
                _serviceFactory.Dispose();
                _serviceFactory = null;
            }
        }
    }
}
