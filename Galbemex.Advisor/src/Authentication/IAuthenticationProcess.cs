using System.Threading.Tasks;
using Galbemex.Advisor.DataEntities;

namespace Galbemex.Advisor.Authentication
{
	/// <summary>
	/// Identity process to get access_token, refresh_token, etc. 
	/// </summary>
	public interface IAuthenticationProcess
	{
		/// <summary>
		/// Refreshes token
		/// </summary>
		/// <param name="refreshTokenRequest">Request to refresh tokens</param>
		/// <returns>Task for refreshed TokenResponseDto</returns>
		Task<TokenResponseDto> RefreshToken(AdvisorRefreshTokenRequest refreshTokenRequest);

		/// <summary>
		/// Gets accesstokens when authorization code is given
		/// </summary>
		/// <param name="accessTokenRequest">Request to get access tokens</param>
		/// <returns>Task for retrieved TokenResponseDto</returns>
		Task<TokenResponseDto> GetAccessToken(AdvisorAccessTokenRequest accessTokenRequest);

		/// <summary>
		/// Gets user info
		/// </summary>
		/// <param name="userInfoRequest">Request to get user info</param>
		/// <returns>Task for retrieved userInfoResponseDto.</returns>
		Task<UserInfoResponseDto> GetUserInfo(UserInfoRequest userInfoRequest);

	}
}
