using System;
using System.Collections.Generic;
using System.Globalization;
using Galbemex.Advisor.Properties;

namespace Galbemex.Advisor.AuthenticationService
{
    /// <summary>
    /// Class wrapping the WCF Advisor authentication service class.
    /// </summary>
    internal sealed class AuthenticationServiceImpl : IAuthenticationServiceWrapper, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and cleared only by Dispose.
        /// </summary>
        private IAuthenticationService _authenticationService;

        /// <summary>
        /// Initializes a new instance of the <see cref="AuthenticationServiceImpl"/> class.
        /// </summary>
        /// <param name="authenticationService">The authentication service to wrap.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="authenticationService"/> is null.</exception>
        public AuthenticationServiceImpl(IAuthenticationService authenticationService)
        {
            // Rejecting null here lets every other member use the field without checking it.
            if (authenticationService == null)
            {
                throw new ArgumentNullException("authenticationService");
            }

            _authenticationService = authenticationService;
        }

        /// <summary>
        /// Gets the companies the user has access to.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        /// <param name="password">The password.</param>
        /// <param name="identityProvider">The identity provider.</param>
        /// <exception cref="ArgumentException">If <paramref name="userName"/> or <paramref name="password"/> is null or empty, or <paramref name="identityProvider"/> is null.</exception>
        /// <exception cref="AdvisorException">If the response was an error.</exception>
        /// <returns>
        /// An IList of companies.
        /// </returns>
        public IList<Company> GetCompanies(string userName, string password, string identityProvider)
        {
            if (string.IsNullOrEmpty(userName))
            {
                throw new ArgumentException("userName is required");
            }

            if (string.IsNullOrEmpty(password))
            {
                throw new ArgumentException("password is required");
            }

            // Only null is rejected here, not an empty string, unlike GetSessionKey which rejects
            // both.
            if (identityProvider == null)
            {
                throw new ArgumentException("identityProvider is required");
            }

            var request = new SignInRequest();
            // Only the user name and password are sent here; the request carries no company id, so
            // the service answers with the list of companies rather than a session key.
            request.Username = userName;
            request.Password = password;
            // The identity provider argument is checked above but never forwarded; the request
            // always carries an empty identity provider, so any value the caller passes, including
            // an empty string, gives the same result.
            request.IdentityProvider = "";
            var response = _authenticationService.SignIn(request);

            // ConvertToCompanies throws AdvisorException when the status code is anything but 1,
            // so an unsuccessful sign-in never comes back as an empty list.
            var companies = ConvertToCompanies(response);

            return companies;
        }

        /// <summary>
        /// Begins an asynchronous operation to get the companies the user has access to.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        /// <param name="password">The password.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="identityProvider">The identity provider.</param>
        /// <exception cref="ArgumentException">If <paramref name="userName"/> or <paramref name="password"/> is null or empty, or <paramref name="identityProvider"/> is null.</exception>
        /// <exception cref="ArgumentNullException">If <paramref name="callback"/> is null.</exception>
        /// <returns>
        /// An IAsyncResult that references the asynchronous operation.
        /// </returns>
        public IAsyncResult BeginGetCompanies(string userName, string password, string identityProvider, AsyncCallback callback)
        {
            if (string.IsNullOrEmpty(userName))
            {
                throw new ArgumentException("userName is required");
            }

            if (string.IsNullOrEmpty(password))
            {
                throw new ArgumentException("password is required");
            }

            // Only null is rejected here, unlike BeginGetSessionKey which also rejects an empty
            // string.
            if (identityProvider == null)
            {
                throw new ArgumentException("identityProvider is required");
            }

            // The callback is required because the operation's end is only reached through it; a
            // null callback would leave no way to call EndGetCompanies.
            if (callback == null)
            {
                throw new ArgumentNullException("callback");
            }

            // As in the blocking form, the identity provider sent is always empty and no company
            // id is set, so the response is a company list.
            var result = _authenticationService.BeginSignIn(
                new SignInRequest { Username = userName, Password = password, IdentityProvider = "" }, callback, null);
            return result;
        }

        /// <summary>
        /// Ends an asynchronous operation to get the companies the user has access to.
        /// </summary>
        /// <param name="result">An IAsyncResult returned by a call to the BeginGetCompanies method.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="result"/> is null.</exception>
        /// <exception cref="AdvisorException">If the response was an error.</exception>
        /// <returns>
        /// An IList of companies.
        /// </returns>
        public IList<Company> EndGetCompanies(IAsyncResult result)
        {
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }

            // EndSignIn must receive the IAsyncResult returned by BeginGetCompanies, not one from
            // another Begin call on this wrapper.
            var response = _authenticationService.EndSignIn(result);
            // The status check happens only here, so a failed sign-in surfaces when the operation
            // is ended, not when it is begun.
            var companies = ConvertToCompanies(response);

            return companies;
        }

        /// <summary>
        /// Converts a sign in response to a collection of companies.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <exception cref="AdvisorException">If the response was an error.</exception>
        /// <returns>
        /// An IList of companies.
        /// </returns>
        private static List<Company> ConvertToCompanies(SignInResponse response)
        {
            // Must run before reading Companies: on an error status the company list is not read
            // at all and an AdvisorException is thrown instead.
            CheckError(response);

            var companies = new List<Company>();
            foreach (var companyDto in response.Companies)
            {
                // The numeric or Guid id is turned into a string with ToString, so callers compare
                // company ids as text.
                var company = new Company
                              {
                                  Id = companyDto.Id.ToString(),
                                  Name = companyDto.DisplayName,
                                  IdentityProvider = companyDto.IdentityProvider
                              };
                companies.Add(company);
            }

            return companies;
        }


        /// <summary>
        /// Gets the session key used for authenticating and authorizing requests to Advisor web services.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        /// <param name="password">The password.</param>
        /// <param name="companyId">The company id.</param>
        /// <param name="identityProvider">The identity provider.</param>
        /// <exception cref="ArgumentException">
        /// If <paramref name="userName"/>, <paramref name="password"/>, <paramref name="companyId"/> or <paramref name="identityProvider"/> is null or empty.
        /// </exception>
        /// <returns>
        /// The session key.
        /// </returns>
        public string GetSessionKey(string userName, string password, string companyId, string identityProvider)
        {
            if (string.IsNullOrEmpty(userName))
            {
                throw new ArgumentException("userName is required");
            }

            if (string.IsNullOrEmpty(password))
            {
                throw new ArgumentException("password is required");
            }

            if (string.IsNullOrEmpty(companyId))
            {
                throw new ArgumentException("companyId is required");
            }

            // Unlike GetCompanies, an empty identity provider is rejected here and the value is
            // sent to the service unchanged.
            if (string.IsNullOrEmpty(identityProvider))
            {
                throw new ArgumentException("identityProvider is required");
            }

            // Setting CompanyId is what makes this sign-in return a session key for that one
            // company.
            var response =
                _authenticationService.SignIn(
                    new SignInRequest
                        {
                            Username = userName,
                            Password = password,
                            CompanyId = companyId,
                            IdentityProvider = identityProvider
                        });

            // Throws AdvisorException on any status other than 1, so a returned key always comes
            // from a successful response.
            return ConvertToSessionKey(response);
        }


        /// <summary>
        /// Begins an asynchronous operation to get the session key used for authenticating and authorizing requests to Advisor web services.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        /// <param name="password">The password.</param>
        /// <param name="companyId">The company id.</param>
        /// <param name="identityProvider">The identity provider.</param>
        /// <param name="callback">The callback.</param>
        /// <exception cref="ArgumentException">
        /// If <paramref name="userName"/>, <paramref name="password"/>, <paramref name="companyId"/> or <paramref name="identityProvider"/> is null or empty.
        /// </exception>
        /// <exception cref="ArgumentNullException">If <paramref name="callback"/> is null.</exception>
        /// <returns>
        /// An IAsyncResult that references the asynchronous operation.
        /// </returns>
        public IAsyncResult BeginGetSessionKey(string userName, string password, string companyId, string identityProvider, AsyncCallback callback)
        {
            if (string.IsNullOrEmpty(userName))
            {
                throw new ArgumentException("userName is required");
            }

            if (string.IsNullOrEmpty(password))
            {
                throw new ArgumentException("password is required");
            }

            if (string.IsNullOrEmpty(companyId))
            {
                throw new ArgumentException("companyId is required");
            }

            if (string.IsNullOrEmpty(identityProvider))
            {
                throw new ArgumentException("identityProvider is required");
            }

            if (callback == null)
            {
                throw new ArgumentNullException("callback");
            }

            var result =
                _authenticationService.BeginSignIn(
                    new SignInRequest
                    {
                        Username = userName,
                        Password = password,
                        CompanyId = companyId,
                        IdentityProvider = identityProvider
                    }, callback, null);
            return result;
        }

        /// <summary>
        /// Ends an asynchronous operation to get session key used for authenticating and authorizing requests to Advisor web services.
        /// </summary>
        /// <param name="result">An IAsyncResult returned by a call to the BeginGetSessionKey method.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="result"/> is null.</exception>
        /// <exception cref="AdvisorException">If the response was an error.</exception>
        /// <returns>
        /// The session key.
        /// </returns>
        public string EndGetSessionKey(IAsyncResult result)
        {
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }

            var response = _authenticationService.EndSignIn(result);
            // The status check runs only when the operation is ended, so errors from the service
            // are thrown by this call.
            return ConvertToSessionKey(response);
        }

        /// <summary>
        /// Determines whether the specified user and company is valid.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        /// <param name="companyId">The company id.</param>
        /// <param name="sessionKey">The session key.</param>
        /// <param name="identityProvider">The identity provider.</param>
        /// <exception cref="ArgumentException">
        /// If <paramref name="userName"/>, <paramref name="companyId"/>, <paramref name="sessionKey"/> or <paramref name="identityProvider"/> is null or empty.
        /// </exception>
        /// <returns>
        /// 	<c>true</c> if the specified user and company is valid; otherwise, <c>false</c>.
        /// </returns>
        public bool Ping(string userName, string companyId, string sessionKey, string identityProvider)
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

            // Ping does not go through CheckError: a failing status yields false rather than an
            // exception.
            var response = _authenticationService.Ping(userName, companyId, sessionKey, identityProvider);
            // Any status other than 1, including service-side errors, maps to false.
            var valid = ConvertToValid(response);

            return valid;
        }

        /// <summary>
        /// Begins an asynchronous operation to determine whether the specified user and company is valid.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        /// <param name="companyId">The company id.</param>
        /// <param name="sessionKey">The session key.</param>
        /// <param name="identityProvider">The identity provider.</param>
        /// <param name="callback">The callback.</param>
        /// <exception cref="ArgumentException">
        /// If <paramref name="userName"/>, <paramref name="companyId"/>, <paramref name="sessionKey"/> or <paramref name="identityProvider"/> is null or empty.
        /// </exception>
        /// <exception cref="ArgumentNullException">If <paramref name="callback"/> is null.</exception>
        /// <returns>
        /// An IAsyncResult that references the asynchronous operation.
        /// </returns>
        public IAsyncResult BeginPing(string userName, string companyId, string sessionKey, string identityProvider, AsyncCallback callback)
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

            var result = _authenticationService.BeginPing(userName, companyId, sessionKey, identityProvider, callback, null);
            return result;
        }

        /// <summary>
        /// Ends an asynchronous operation to determine whether the specified user and company is valid.
        /// </summary>
        /// <param name="result">An IAsyncResult returned by a call to the BeginPing method.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="result"/> is null.</exception>
        /// <returns>
        /// 	<c>true</c> if the specified user and company is valid; otherwise, <c>false</c>.
        /// </returns>
        public bool EndPing(IAsyncResult result)
        {
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }

            // As with Ping, an error status gives false here instead of raising AdvisorException.
            var response = _authenticationService.EndPing(result);
            var valid = ConvertToValid(response);

            return valid;
        }

        /// <summary>
        /// Converts a ping response to a value that tells if the user 
        /// and company in the previous request was valid.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns>
        /// 	<c>true</c> if the specified user and company is valid; otherwise, <c>false</c>.
        /// </returns>
        private static bool ConvertToValid(BaseResponse response)
        {
            // Status 1 is the only success value across these wrappers; CheckError uses the same
            // test.
            return response.StatusCode == (int)StatusCode.Ok;
        }

        /// <summary>
        /// Converts a sign in response to a session key.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <exception cref="AdvisorException">If the response was an error.</exception>
        /// <returns>
        /// The session key.
        /// </returns>
        private static string ConvertToSessionKey(SignInResponse response)
        {
            CheckError(response);
            return response.SessionKey;
        }

        /// <summary>
        /// Checks if the response is an error, if so then it throws an <see cref="AdvisorException"/>.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <exception cref="AdvisorException">If <see cref="BaseResponse.StatusCode"/> was an error.</exception>
        private static void CheckError(BaseResponse response)
        {
            // Every status other than 1 is treated as an error; the message is built from the
            // resource format with the code as argument 0 and the description as argument 1.
            if (response.StatusCode != (int)StatusCode.Ok)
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
            // Guards against a second Dispose call; the field is cleared afterwards so later calls
            // do nothing.
            if (_authenticationService != null)
            {
                // The wrapped service is disposed only if it implements IDisposable; otherwise
                // only the reference is dropped.
                if (_authenticationService as IDisposable != null)
                {
                    ((IDisposable)_authenticationService).Dispose();
                }

                // After this, every other member will fail with a NullReferenceException because
                // the field is no longer set.
                _authenticationService = null;
            }
        }
        #endregion
    }  
}
