using System;
using RestSharp;

namespace Galbemex.MobileScanner.Authentication
{
	/// <summary>
	/// Creates the REST clients of the authentication service.
	/// </summary>
	public class RestClientFactory : IRestClientFactory
	{
		public IRestClient Create(Uri baseUrl)
		{
			return new RestClient(baseUrl);
		}
	}
}
