using System.Net.Http;

namespace Galbemex.Advisor.Authentication{
	/// <summary>
	/// Class responsible for HttpClient creation.
	/// </summary>
	public interface IRestClientFactory
	{
		/// <summary>
		/// Create HttpClient for use
		/// </summary>
		/// <returns>HttpClient client</returns>
		HttpClient Create();

		/// <summary>
		/// Create HttpClient backed with settings provided that connects only
		/// to authentication services
		/// </summary>
		/// <returns>HttpClient client</returns>
		HttpClient CreateAuth();
	}
}
