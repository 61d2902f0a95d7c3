using System;

namespace Galbemex.Advisor.Authentication
{
	/// <summary>
	/// Userinfo request is used to with the method AuthenticationProcess.GetUserInfo(userInfoRequest)
	/// </summary>
	public sealed class UserInfoRequest
	{
		/// <summary>
		/// Constructs the user info request
		/// </summary>
		/// <param name="tokenEndpoint">Endpoint the user info is requested from</param>
		/// <param name="accessToken">Access token used for the request</param>
		public UserInfoRequest(string tokenEndpoint, string accessToken)
		{
			// Empty values are rejected too, and both raise ArgumentNullException.
			if(string.IsNullOrEmpty(tokenEndpoint))
				throw new ArgumentNullException("tokenEndpoint");

			if(string.IsNullOrEmpty(accessToken))
				throw new ArgumentNullException("accessToken");

			// Both values are fixed at construction, so a request object cannot later hold an
			// empty endpoint or token.
			TokenEndPoint = tokenEndpoint;
			AccessToken = accessToken;
		}

		/// <summary>
		/// Access token that was retrieved from token endpoint. (refresh)
		/// </summary>
		public string AccessToken { get; }

		/// <summary>
		/// Advisor token endpoint
		/// </summary>
		public string TokenEndPoint { get; }
	}
}
