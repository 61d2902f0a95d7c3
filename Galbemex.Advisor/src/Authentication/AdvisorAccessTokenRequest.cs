/*
 * Holds the inputs for exchanging an authorization code for an access token. The constructor
 * checks the key, secret and redirect, then stores all five values in read-only properties, so an
 * instance cannot change after it is built.
 */
using System;


namespace Galbemex.Advisor.Authentication
{
    public sealed class AdvisorAccessTokenRequest
    {
        public AdvisorAccessTokenRequest(string customerKey, string customerSecret, string authorizationCode, string redirect, string tokenEndpoint)
        {
            if (string.IsNullOrEmpty(customerKey))
            {
                throw new ArgumentNullException("customerKey");
            }

            if (string.IsNullOrEmpty(customerSecret))
            {
                throw new ArgumentNullException("customerSecret");
            }

            if (string.IsNullOrEmpty(redirect))
            {
                throw new ArgumentNullException("redirect");
            }

            this.CustomerKey = customerKey;
            this.CustomerSecret = customerSecret;
            // The authorization code and token endpoint are not checked, so they are stored as
            // given even when null or empty. An empty key, secret or redirect throws
            // ArgumentNullException, not ArgumentException.
            this.AuthorizationCode = authorizationCode;
            this.RedirectUrl = redirect;
            this.TokenEndPoint = tokenEndpoint;
        }

        public string CustomerKey
        {
            get;
        }

        public string CustomerSecret
        {
            get;
        }

        public string AuthorizationCode
        {
            get;
        }

        public string RedirectUrl
        {
            get;
        }

        public string TokenEndPoint
        {
            get;
        }
    }
}
