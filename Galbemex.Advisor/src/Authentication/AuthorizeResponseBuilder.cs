using IdentityModel.Client;
using Galbemex.Advisor.DataEntities;

namespace Galbemex.Advisor.Authentication{
	/// <summary>
	/// Builder class that converts AuthorizeResponse to AuthorizeResponseDto
	/// </summary>
	public class AuthorizeResponseBuilder
	{
		/// <summary>
		/// Parses authorize response url to AuthorizeResponseDto object
		/// </summary>
		/// <param name="raw">Complete url string that is returned after the authorization</param>
		/// <returns>AuthorizeResponseDto object</returns>
		public AuthorizeResponseDto ParseResponse(string raw)
		{
			// AuthorizeResponse parses the query or fragment of the returned url; an error reply
			// is carried in the dto rather than thrown.
			return new AuthorizeResponseDto(new AuthorizeResponse(raw));
		}
	}
}
