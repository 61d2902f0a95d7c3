/*
 * Exposes an IdentityModel token response through plain properties. Most getters pass values
 * straight through from the wrapped response. Email and Nonce are read from the identity token's
 * payload each time they are asked for. ExpiresDateTime is computed from the moment the wrapper
 * was created, so build it right after receiving the response.
 */
using System;
using IdentityModel;
using IdentityModel.Client;
using System.Text;
using System.Text.Json;

namespace Galbemex.Advisor.DataEntities
{
    /// <summary>
    /// Data transfer object for TokenResponse
    /// </summary>
    public class TokenResponseDto
    {
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="response">IdentityModel.Client.TokenResponse</param>
        public TokenResponseDto(TokenResponse response)
        {
            if (response == null)
            {
                throw new ArgumentNullException("response");
            }

            this._response = response;
            // Local time at construction is the base for ExpiresDateTime. A later construction
            // would push the computed expiry later than the server intended.
            this._now = DateTime.Now;
        }
        #endregion

        #region Properties
        public string AccessToken
        {
            get
            {
                return this._response.AccessToken;
            }
        }

        public string Email
        {
            get
            {
                return this.GetIdentityElement("email");
            }
        }

        public string Error
        {
            get
            {
                return this._response.Error;
            }
        }

        public string ErrorDescription
        {
            get
            {
                return this._response.ErrorDescription;
            }
        }

        public int ErrorType
        {
            get
            {
                return (int)this._response.ErrorType;
            }
        }

        public long ExpiresIn
        {
            get
            {
                return this._response.ExpiresIn;
            }
        }

        public DateTime ExpiresDateTime
        {
            get
            {
                // Adds the lifetime in seconds to the creation time. For example, created at
                // 10:00:00 with ExpiresIn 3600, this returns 11:00:00 local time.
                return this._now.AddSeconds(this._response.ExpiresIn);
            }
        }

        public string HttpErrorReason
        {
            get
            {
                return this._response.HttpErrorReason;
            }
        }

        public int HttpStatusCode
        {
            get
            {
                return (int)this._response.HttpStatusCode;
            }
        }

        public string IdentityToken
        {
            get
            {
                return this._response.IdentityToken;
            }
        }

        public bool IsError
        {
            get
            {
                return this._response.IsError;
            }
        }

        public string Nonce
        {
            get
            {
                return GetIdentityElement("nonce");
            }
        }

        public string RefreshToken
        {
            get
            {
                return this._response.RefreshToken;
            }
        }

        public string Raw
        {
            get
            {
                return this._response.Raw;
            }
        }

        public string TokenType
        {
            get
            {
                return this._response.TokenType;
            }
        }
        #endregion

        #region Private methods
        /// <param name="elementName">Name of the json identitytoken element to retrieve</param>
        private string GetIdentityElement(string elementName)
        {
            // A JWT's parts are separated by dots as header.payload.signature, so items[1] is the
            // payload segment holding the claims.
            string[] items = _response.IdentityToken.Split('.');
            // The payload is base64url-encoded UTF-8 JSON. The document is disposed once the value
            // is read, and a claim that is absent returns null.
            using (var json = JsonDocument.Parse(Encoding.UTF8.GetString(Base64Url.Decode(items[1]))))
            {
                JsonElement element;
                return json.RootElement.TryGetProperty(elementName, out element) ? element.GetString() : null;
            }
        }
        #endregion

        #region Fields
        TokenResponse _response;
        DateTime _now;
        #endregion
    }
}
