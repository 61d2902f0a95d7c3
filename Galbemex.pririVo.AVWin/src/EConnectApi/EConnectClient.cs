/*
 * Sends the platform's XML operations as OAuth 1.0a-signed HTTP posts. Every public operation goes
 * through Call, which on first use obtains and caches the access token pair, serializes the
 * request object, posts it through Execute and deserializes the reply into the expected response
 * type. Execute turns transport failures, non-200 replies and their XML error bodies into
 * EConnectClientException, and GetToken parses the form-encoded token replies.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

using EConnectApi.Definitions;
using RestSharp;
using RestSharp.Authenticators;

namespace EConnectApi {
	/// <summary>
	/// Client of the eConnect platform. OAuth 1.0a (HMAC-SHA1): a request token, an access token
	/// for it with the verifier, then each operation posts its request as XML to the access-resource
	/// endpoint. The tokens are fetched on the first call and kept until Dispose.
	/// </summary>
	public sealed class EConnectClient : IDisposable {
		/// <summary>
		/// No byte-order mark, so the serialized body string does not start with one.
		/// </summary>
		private static readonly Encoding Utf8 = new UTF8Encoding(false);

		private readonly IEConnectClientConfig _config;
		private string _accessToken;
		private string _accessTokenSecret;

		public EConnectClient(IEConnectClientConfig config) {
			if (config == null) {
				throw new ArgumentNullException(nameof(config));
			}
			_config = config;
		}

		public GetInboxDocumentsResponse GetInboxDocuments(GetInboxDocumentsFromEntity request) {
			return Call<GetInboxDocumentsResponse>(request);
		}

		public GetOutboxDocumentsResponse GetOutboxDocuments(GetOutboxDocumentsFromEntity request) {
			return Call<GetOutboxDocumentsResponse>(request);
		}

		public GetInboxDocumentResponse GetInboxDocument(GetInboxDocument request) {
			return Call<GetInboxDocumentResponse>(request);
		}

		public GetOutboxDocumentResponse GetOutboxDocument(GetOutboxDocument request) {
			return Call<GetOutboxDocumentResponse>(request);
		}

		public SetInboxDocumentStatusResponse SetInboxDocumentStatus(SetInboxDocumentStatus request) {
			return Call<SetInboxDocumentStatusResponse>(request);
		}

		public RequestAppIntegrationResponse RequestAppIntegration(RequestAppIntegration request) {
			return Call<RequestAppIntegrationResponse>(request);
		}

		public RequestIntegrationCredentialsResponse RequestIntegrationCredentials(RequestIntegrationCredentials request) {
			return Call<RequestIntegrationCredentialsResponse>(request);
		}

		public void Dispose() {
			// Because Call checks for a null token, the next call fetches a fresh request and
			// access token pair.
			_accessToken = null;
			_accessTokenSecret = null;
		}

		private TResponse Call<TResponse>(object request) {
			if (request == null) {
				throw new ArgumentNullException(nameof(request));
			}
			if (_accessToken == null) {
				// The "oob" callback asks for no redirect; the verifier from the config then
				// completes the access-token step.
				var requestToken = GetToken(_config.RequestTokenEndpoint,
					OAuth1Authenticator.ForRequestToken(_config.ConsumerKey, _config.ConsumerSecret, "oob"));
				var accessToken = GetToken(_config.AccessTokenEndpoint,
					OAuth1Authenticator.ForAccessToken(_config.ConsumerKey, _config.ConsumerSecret, requestToken[0], requestToken[1], _config.Verifier));
				_accessToken = accessToken[0];
				_accessTokenSecret = accessToken[1];
			}

			var restRequest = new RestRequest(Method.POST);
			restRequest.AddQueryParameter("requesterId", _config.RequesterId);
			restRequest.AddParameter("application/xml; charset=utf-8", Serialize(request), ParameterType.RequestBody);
			var response = Execute(_config.AccessResourceEndpoint,
				OAuth1Authenticator.ForProtectedResource(_config.ConsumerKey, _config.ConsumerSecret, _accessToken, _accessTokenSecret), restRequest);

			// CanDeserialize compares the reply's root element with TResponse's root name, so a
			// different root, malformed XML or a content error all end in "Unexpected reply" with
			// the raw body.
			var serializer = new XmlSerializer(typeof(TResponse));
			try {
				using (var reader = XmlReader.Create(new StringReader(response.Content))) {
					if (serializer.CanDeserialize(reader)) {
						return (TResponse)serializer.Deserialize(reader);
					}
				}
			}
			catch (Exception ex) when (ex is XmlException || ex is InvalidOperationException) {
			}
			throw new EConnectClientException("Unexpected reply", response.Content);
		}

		/// <summary>
		/// Gives the oauth_token and oauth_token_secret of a token step.
		/// </summary>
		private string[] GetToken(string endpoint, OAuth1Authenticator authenticator) {
			var response = Execute(endpoint, authenticator, new RestRequest(Method.POST));
			// The reply is form-encoded, so oauth_token=abc&oauth_token_secret=xyz gives
			// {"abc","xyz"}; an empty token is rejected, but an empty secret is accepted.
			var values = HttpUtility.ParseQueryString(response.Content ?? String.Empty);
			if (String.IsNullOrEmpty(values["oauth_token"]) || values["oauth_token_secret"] == null) {
				throw new EConnectClientException("Unexpected reply", response.Content);
			}
			return new[] { values["oauth_token"], values["oauth_token_secret"] };
		}

		private IRestResponse Execute(string endpoint, OAuth1Authenticator authenticator, RestRequest request) {
			// Each call uses a new client, and the realm is set on every authenticator before it
			// signs.
			authenticator.Realm = _config.Realm;
			var client = new RestClient(endpoint) { Authenticator = authenticator };
			var response = client.Execute(request);

			// No completed exchange: the library's exception, or a WebException built from its
			// message, becomes the inner exception, and Details holds its full text.
			if (response.ResponseStatus != ResponseStatus.Completed || response.StatusCode == 0) {
				var error = response.ErrorException ?? new WebException(response.ErrorMessage ?? response.ResponseStatus.ToString());
				throw new EConnectClientException(error.Message, error.ToString(), error);
			}
			// Any status other than 200 fails, other 2xx codes included. The body is read as XML
			// with Code and Message children: a 401 whose Message is "Bad token" throws "Bad
			// token" with Details "401 " plus the code, a line break and the body. A non-XML body
			// gives "401 Unauthorized".
			if (response.StatusCode != HttpStatusCode.OK) {
				string code = null;
				string message = null;
				try {
					var error = XElement.Parse(response.Content);
					code = (string)error.Element("Code");
					message = (string)error.Element("Message");
				}
				catch (XmlException) {
				}
				int status = (int)response.StatusCode;
				throw new EConnectClientException(
					String.IsNullOrEmpty(message) ? $"{status} {response.StatusDescription}" : message,
					$"{status} {code}{Environment.NewLine}{response.Content}");
			}
			return response;
		}

		private static string Serialize(object request) {
			var settings = new XmlWriterSettings { OmitXmlDeclaration = true, Encoding = Utf8 };
			using (var stream = new MemoryStream()) {
				using (var writer = XmlWriter.Create(stream, settings)) {
					// request.GetType() serializes the runtime class, and that class name becomes
					// the root element.
					new XmlSerializer(request.GetType()).Serialize(writer, request);
				}
				return Utf8.GetString(stream.ToArray());
			}
		}
	}
}
