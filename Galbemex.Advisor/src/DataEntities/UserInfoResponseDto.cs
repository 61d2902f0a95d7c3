/*
 * Gives read-only access to fields of an IdentityModel user-info response. Name, Email and
 * CustomerName look up string claims in the response JSON on each call. IsError and Error pass
 * through the response's error state.
 */
using System;
using IdentityModel.Client;

namespace Galbemex.Advisor.DataEntities
{
    /// <summary>
    /// Data transfer object for UserInfoResponse
    /// </summary>
    public sealed class UserInfoResponseDto
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="response">IdentityModel.Client.UserInfoResponse</param>
        public UserInfoResponseDto(UserInfoResponse response)
        {
            if (response == null)
            {
                throw new ArgumentNullException("response");
            }

            this._response = response;
        }

        public string Name
        {
            get
            {
                return this._response.Json.TryGetString("name");
            }
        }

        public string Email
        {
            get
            {
                return this._response.Json.TryGetString("email");
            }
        }

        public string CustomerName
        {
            get
            {
                // The customer name is stored under a namespaced claim type, not a short key, so
                // the full URI must match exactly.
                return this._response.Json.TryGetString("http://vismaonline.com/claimtypes/customer_name");
            }
        }

        public bool IsError
        {
            get
            {
                return this._response.IsError;
            }
        }

        public string Error
        {
            get
            {
                return this._response.Error;
            }
        }

        private UserInfoResponse _response;
    }
}
