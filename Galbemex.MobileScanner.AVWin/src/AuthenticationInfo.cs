using System;
using Galbemex.MobileScanner.Authentication;

namespace Galbemex.MobileScanner.AVWin
{
    /// <summary>
    /// Represents a user in the MobileScanner.AVWin environment.
    /// </summary>
    public class AuthenticationInfo
    {
        /// <summary>
        /// Creates a new instance of the <see cref="AuthenticationInfo"/> class.
        /// </summary>
        public AuthenticationInfo()
        {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="AuthenticationInfo"/> class.
        /// </summary>
        /// <param name="authenticationData">An <see cref="AuthenticationData"/> object that contains the information that is used to copy into this object.</param>
        /// <exception cref="ArgumentNullException"><paramref name="authenticationData"/> is null.</exception>
        public AuthenticationInfo(AuthenticationData authenticationData)
        {
            if (authenticationData == null)
            {
                throw new ArgumentNullException("authenticationData");
            }

            // Guid.ToString() gives the default 32-digit hyphenated form, which the Guid(String)
            // constructor in ToAuthenticationData accepts back unchanged.
            UserId = authenticationData.UserId.ToString();
            // The token is copied as is; a null token stays null and is not checked here.
            Token = authenticationData.Token;
        }

        /// <summary>
        /// The user's Id.
        /// </summary>
        public String UserId
        {
            get;
            set;
        }

        /// <summary>
        /// The authentication token for the user.
        /// </summary>
        public String Token
        {
            get;
            set;
        }

        /// <summary>
        /// Creates a <see cref="AuthenticationData"/> object from the current <see cref="AuthenticationInfo"/> object.
        /// </summary>
        /// <returns>An <see cref="AuthenticationData"/> object created from <see cref="Token"/> and <see cref="UserId"/>.</returns>
        public AuthenticationData ToAuthenticationData()
        {
            // Builds a new object on every call, so changes to the result never flow back into
            // this instance.
            AuthenticationData data = new AuthenticationData();
            data.Token = Token;
            // Throws FormatException when UserId is not a valid Guid string and
            // ArgumentNullException when it is null, for example on an object made by the
            // parameterless constructor with no UserId set.
            data.UserId = new Guid(UserId);
            return data;
        }
    }
}
