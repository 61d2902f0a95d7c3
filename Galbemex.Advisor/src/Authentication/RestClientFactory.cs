using System.Net.Http;
using System.Net.Http.Headers;
using Galbemex.Advisor.Authentication;
using System;

namespace Galbemex.Advisor.Authentication
{
	/// <summary>
	/// Factory class that is used to initialize HttpClient classes with
	/// certain paramters.
	/// </summary>
	public sealed class RestClientFactory : IRestClientFactory
	{
		private AdvisorSetting _settings;
		/// <summary>
		/// Construct class with specfied settings that will be used when creating httpClients.
		/// </summary>
		/// <param name="settings">AdvisorSettings</param>
		public RestClientFactory(AdvisorSetting settings)
		{
			// Both addresses are checked here because Create and CreateAuth turn them into Uri
			// objects without further checks.
			if(null == settings){
				throw new ArgumentNullException("settings");
			}
			// Only emptiness is checked; a malformed address fails later with UriFormatException
			// when a client is created.
			if(string.IsNullOrEmpty(settings.BaseAddress)){
				throw new ArgumentException("BaseAddress must be specified in settings");
			}
			if(string.IsNullOrEmpty(settings.AuthorizationAddress))
			{
				throw new ArgumentException("AuthAddress must be specified in settings");
			}
			this._settings = settings;
		}

		/// <summary>
		/// Create HttpClient to connect to the Advisor API with defaults set prefilled with
		/// specified HttpClientSettings. Default settings are set in constructor. BaseAddress is
		/// the address specified in the settings. If used with methods that call Advisor REST API,
		/// the specified base address is then appended with specific url.
		/// </summary>
		/// <returns>HttpClient configured with specified advisor settings as default</returns>
		public HttpClient Create()
		{
			// Each call returns a new client that the caller owns and must dispose.
			var client = new HttpClient
			{
				BaseAddress = new Uri(this._settings.BaseAddress),
				Timeout = _settings.AdvisorRequestTimeout,
			};
			ApplyDefaultHeaders(client);
			return client;
		}

		/// <summary>
		/// Create httpClient to connect to the Advisor's authentication API
		/// endpoints. Basically just returns
		/// httpClient with default settings set implicitly.
		/// </summary>
		/// <returns>HttpClient configured with specified advisor settings as default for authentication requests</returns>
		public HttpClient CreateAuth()
		{
			var client = new HttpClient
			{
				BaseAddress = new Uri(this._settings.AuthorizationAddress),
				Timeout = _settings.AdvisorRequestTimeout,
			};
			ApplyDefaultHeaders(client);
			return client;
		}

		private static void ApplyDefaultHeaders(HttpClient client)
		{
			// Accept and User-Agent are added to a fresh client each time, so the headers are
			// never duplicated.
			client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
			client.DefaultRequestHeaders.UserAgent.Add(new ProductInfoHeaderValue("DraneTia", "1.0"));
		}
	}
}
