/*
 * Holds the inputs for renewing an access token with a refresh token. Every constructor argument
 * must be non-empty. The values are kept in get-only properties, so a request stays the same after
 * it is built.
 */
using System;

namespace Galbemex.Advisor.Authentication
{
    public class AdvisorRefreshTokenRequest
    {
        public AdvisorRefreshTokenRequest(string customerKey, string customerSecret, string tokenEndPoint, string refreshToken)
        {
            if (string.IsNullOrEmpty(customerKey))
            {
                throw new ArgumentNullException("customerKey");
            }

            if (string.IsNullOrEmpty(customerSecret))
            {
                throw new ArgumentNullException("customerSecret");
            }

            if (string.IsNullOrEmpty(tokenEndPoint))
            {
                throw new ArgumentNullException("tokenEndPoint");
            }

            if (string.IsNullOrEmpty(refreshToken))
            {
                throw new ArgumentNullException("refreshToken");
            }

            // Assignment happens only after all four checks pass. A null or empty argument throws
            // ArgumentNullException naming the first failing parameter, checked in order key,
            // secret, endpoint, refresh token.
            this.CustomerKey = customerKey;
            this.CustomerSecret = customerSecret;
            this.TokenEndPoint = tokenEndPoint;
            this.RefreshToken = refreshToken;
        }

        public string CustomerKey
        {
            get;
        }

        public string CustomerSecret
        {
            get;
        }

        public string TokenEndPoint
        {
            get;
        }

        public string RefreshToken
        {
            get;
        }
    }
}
