/*
 * Wraps the authentication service's REST calls in typed methods: LogOn posts the credentials and
 * returns the token and user id, and the other calls build a user-scoped GET path from that
 * result. Every request goes through Execute, which makes a fresh client from the stored settings,
 * adds the headers and turns each kind of failed reply into its own exception. LogOn must come
 * first, since the other calls need the AuthenticationData it returns.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Security.Authentication;
using System.ServiceModel;
using System.Text.Json;
using Galbemex.MobileScanner.Properties;
using RestSharp;

namespace Galbemex.MobileScanner.Authentication
{
	/// <summary>
	/// Talks to the authentication service: log-on, access right, companies and company users.
	/// Every request carries the X-Api-Key header; after log-on also the bearer token.
	/// </summary>
	public class AuthenticateProcess
	{
		private readonly AuthenticateSettings _settings;
		private readonly IRestClientFactory _restClientFactory = new RestClientFactory();

		/// <summary>
		/// Only stores the settings; callers create the process outside their error handling.
		/// </summary>
		public AuthenticateProcess(AuthenticateSettings settings)
		{
			// Settings may be null here; that shows up only on the first call, as an
			// ArgumentNullException from Execute.
			_settings = settings;
		}

		/// <summary>
		/// Gets the default settings from the application settings; a new object on each call.
		/// </summary>
		public static AuthenticateSettings GetDefaultAuthenticateSettings()
		{
			// new Uri throws when the stored server text is not an absolute URI; the 30-second
			// timeout is fixed, not read from the application settings.
			return new AuthenticateSettings
			{
				Server = new Uri(Settings.Default.Server),
				ApiKey = Settings.Default.ApiKey,
				Timeout = TimeSpan.FromSeconds(30),
			};
		}

		public AuthenticationData LogOn(String userName, String password)
		{
			if (userName == null)
			{
				throw new ArgumentNullException("userName");
			}

			if (password == null)
			{
				throw new ArgumentNullException("password");
			}

			var request = new RestRequest("api/logon", Method.POST);
			request.AddJsonBody(new LogOnRequest { UserName = userName, Password = password });
			// No authentication data is passed, so the log-on request carries only the API key and
			// no bearer header.
			return Execute<AuthenticationData>(request, null);
		}

		public Boolean CheckAccessRight(AuthenticationData data)
		{
			return Execute<AccessReply>(UserRequest(data, "access"), data).HasAccess;
		}

		public IList<Company> GetCompanies(AuthenticationData data)
		{
			return Execute<List<Company>>(UserRequest(data, "companies"), data);
		}

		public IList<CompanyUser> GetCompanyUsers(AuthenticationData data, Guid companyId)
		{
			return Execute<List<CompanyUser>>(UserRequest(data, "companies/" + companyId.ToString("D") + "/users"), data);
		}

		private static RestRequest UserRequest(AuthenticationData data, String tail)
		{
			if (data == null)
			{
				throw new ArgumentNullException("data");
			}

			// Builds api/users/{UserId in D format}/{tail}; a null data fails here, before any
			// request is sent.
			return new RestRequest("api/users/" + data.UserId.ToString("D") + "/" + tail, Method.GET);
		}

		private T Execute<T>(RestRequest request, AuthenticationData data) where T : new()
		{
			if (_settings == null)
			{
				throw new ArgumentNullException("settings");
			}

			IRestClient client = _restClientFactory.Create(_settings.Server);
			// The client takes milliseconds as an int, so the default 30 seconds becomes 30000.
			client.Timeout = (int)_settings.Timeout.TotalMilliseconds;
			request.AddHeader("X-Api-Key", _settings.ApiKey ?? String.Empty);
			if (data != null)
			{
				request.AddHeader("Authorization", "Bearer " + data.Token);
			}

			IRestResponse<T> response = client.Execute<T>(request);
			// A timeout is tested before the zero-status check so that it stays a
			// TimeoutException.
			if (response.ResponseStatus == ResponseStatus.TimedOut)
			{
				throw new TimeoutException(response.ErrorMessage);
			}

			if (response.StatusCode == 0)
			{
				// No reply at all: refused connection, name or TLS failure.
				throw new CommunicationException(response.ErrorMessage, response.ErrorException);
			}

			if (response.StatusCode == HttpStatusCode.Unauthorized || response.StatusCode == HttpStatusCode.Forbidden)
			{
				throw new AuthenticationException(ReadMessage(response));
			}

			// Everything else that isn't a completed 2xx reply with a deserialized Data ends here;
			// for example, a 404 with {"message":"No company"} throws MobileScannerException("No
			// company").
			if ((int)response.StatusCode < 200 || (int)response.StatusCode > 299 || response.ResponseStatus != ResponseStatus.Completed || response.Data == null)
			{
				throw new MobileScannerException(ReadMessage(response));
			}

			return response.Data;
		}

		/// <summary>
		/// The service's own message ({"message":"..."}), else what the client knows.
		/// </summary>
		private static String ReadMessage(IRestResponse response)
		{
			try
			{
				using (JsonDocument document = JsonDocument.Parse(response.Content))
				{
					if (document.RootElement.ValueKind == JsonValueKind.Object && document.RootElement.TryGetProperty("message", out JsonElement message))
					{
						return message.GetString();
					}
				}
			}
			catch (JsonException)
			{
			}

			// Used when the body isn't a JSON object with a message member: the client's error
			// text, else the status code and description, such as "404 Not Found".
			return response.ErrorMessage ?? String.Format(CultureInfo.InvariantCulture, "{0} {1}", (int)response.StatusCode, response.StatusDescription);
		}

		private sealed class LogOnRequest
		{
			public String UserName { get; set; }

			public String Password { get; set; }
		}

		private sealed class AccessReply
		{
			public Boolean HasAccess { get; set; }
		}
	}
}
