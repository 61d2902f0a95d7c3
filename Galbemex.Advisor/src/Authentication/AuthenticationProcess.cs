using IdentityModel.Client;
using System.Threading.Tasks;
using Galbemex.Advisor.DataEntities;
using System.Net.Http;
using System;

namespace Galbemex.Advisor.Authentication
{
	/// <summary>
	/// Class responsible for authentication process
	/// </summary>
	public class AuthenticationProcess : IAuthenticationProcess
	{
		/// <summary>
		/// If access token has expired, this method can be used to get new access token and
		/// refresh token in the API using the existing refresh token. When refreshing access token, both
		/// previous expired access token and given refresh token are invalidated. New refresh token is returned
		/// together with the new access token.
		/// </summary>
		/// <param name="refreshTokenRequest">RefreshTokenRequest object that has the refresh token, customer key and secret</param>
		/// <returns>Task for refreshed TokenResponseDto</returns>
		public Task<TokenResponseDto> RefreshToken(AdvisorRefreshTokenRequest refreshTokenRequest)
		{
			if(refreshTokenRequest == null)
				throw new ArgumentNullException("refreshTokenRequest");
			var httpClient = new HttpClient();
			// The HttpClient must outlive the request, so it is created per call and disposed in a
			// continuation instead of a using block.
			var tokenResponse = httpClient.RequestRefreshTokenAsync(new RefreshTokenRequest()
			{
				Address = refreshTokenRequest.TokenEndPoint,
				ClientId = refreshTokenRequest.CustomerKey,
				ClientSecret = refreshTokenRequest.CustomerSecret,
				RefreshToken = refreshTokenRequest.RefreshToken
			}).ContinueWith(t =>
			{
				// t.Result rethrows a faulted request as an AggregateException, which surfaces to
				// the caller through the returned task.
				return new TokenResponseDto(t.Result);
			});

			// This continuation runs whether the token task succeeds or faults, so the client is
			// released in both cases; its own task is not returned or awaited.
			tokenResponse.ContinueWith(t =>
			{
				httpClient.Dispose();
			});

			return tokenResponse;
		}

		/// <summary>
		/// Gets access_token and refresh_token with which the API can be called.
		/// This method has to be called after you've gotten authorization_code from
		/// the authorize endpoint
		/// </summary>
		/// <param name="accessTokenRequest">Request object containing all the needed parameters to request access token</param>
		/// <returns>Task for retrieved TokenResponseDto</returns>
		public Task<TokenResponseDto> GetAccessToken(AdvisorAccessTokenRequest accessTokenRequest)
		{
			if(accessTokenRequest == null)
				throw new ArgumentNullException("accessTokenRequest");

			var httpClient = new HttpClient();
			var tokenResponse = httpClient.RequestAuthorizationCodeTokenAsync(new AuthorizationCodeTokenRequest()
			{
				Address = accessTokenRequest.TokenEndPoint,
				ClientId = accessTokenRequest.CustomerKey,
				ClientSecret = accessTokenRequest.CustomerSecret,
				Code = accessTokenRequest.AuthorizationCode,
				RedirectUri = accessTokenRequest.RedirectUrl
			}).ContinueWith(t =>
			{
				// IdentityModel reports protocol and HTTP errors inside the response object, so a
				// failed exchange usually still produces a TokenResponseDto here.
				return new TokenResponseDto(t.Result);
			});

			tokenResponse.ContinueWith(t =>
			{
				httpClient.Dispose();
			});

			return tokenResponse;
		}

		/// <summary>
		/// Gets user info from the userinfo endpoint
		/// </summary>
		/// <param name="userInfoRequest">Request object containing all the needed parameters to request user info</param>
		/// <returns>Task for retrieved userInfoResponseDto.</returns>
		public Task<UserInfoResponseDto> GetUserInfo(UserInfoRequest userInfoRequest)
		{
			if(userInfoRequest == null)
				throw new ArgumentNullException("userInfoRequest");
			
			// This client is never disposed, unlike the ones in the token methods.
			var httpClient = new HttpClient();
			var userInfoResponse = httpClient.GetUserInfoAsync(
				new IdentityModel.Client.UserInfoRequest()
				{
					Address = userInfoRequest.TokenEndPoint,
					Token = userInfoRequest.AccessToken
				}
			).ContinueWith(t =>
			{
				return new UserInfoResponseDto(t.Result);
			});
			return userInfoResponse;
		}
	}
}
