using IdentityModel.Client;
using System;

namespace Galbemex.Advisor.Authentication{
	/// <summary>
	/// RequestBuilder. It builds the authorize url.
	/// </summary>
	public class AuthorizeRequestBuilder
	{
		/// <summary>
		/// Builds authorization url that is used to login and get authorization_code
		/// that is used to acquire access_token and refresh_token
		/// </summary>
		/// <param name="authorizeEndPoint">Authorize endpoint as per the Customer Key secret given by Galbemex Advisor Authorization Center</param>
		/// <param name="clientId">Customer key given to client by Galbemex Advisor Authorization Center</param>
		/// <param name="responseType">response_type as per Galbemex Advisor Oauth Specification</param>
		/// <param name="scope">scopes are space delimited followed by open_id that you've acquired from Galbemex Advisor Authorization Center</param>
		/// <param name="redirectUri">redirect_uri given by Galbemex Advisor Authorization Center</param>
		/// <param name="state">state parameter(optional) that is returned on successfull authorization, can be validated to validate responses from Authorization Center</param>
		/// <param name="nonce">nonce parameter(optional) for advacned security</param>
		/// <returns>Authorize url (string) that you can direct to customers via your client application to login to Galbemex Advisor and allow access to your app</returns>
		public string GetAuthorizeUrl(string authorizeEndPoint, string clientId, string responseType, string scope, string redirectUri, string state,
								string nonce)
		{
			// Only the endpoint and client id are checked; responseType, scope, redirectUri, state
			// and nonce may be null and are passed through as given.
			if(string.IsNullOrEmpty(authorizeEndPoint))
				throw new ArgumentNullException("authorizeEndPoint");
			if(string.IsNullOrEmpty(clientId))
				throw new ArgumentNullException("clientId");
			// RequestUrl appends the parameters as an encoded query string to the endpoint, so the
			// endpoint should be a base address without its own authorize parameters.
			RequestUrl requestUrl = new RequestUrl(authorizeEndPoint);
			// Named arguments keep the values bound to the right parameters, since every one is a
			// string and a positional mix-up would still compile.
			return requestUrl.CreateAuthorizeUrl(clientId: clientId,
                                responseType: responseType,
                                scope: scope,
                                redirectUri: redirectUri,
                                state: state,
                                nonce: nonce);
		}
	}
}
