/*
 * Declares the settings a client reads: three endpoint addresses, a realm, and four settable
 * credential values.
 */
namespace EConnectApi {
	public interface IEConnectClientConfig {
		string RequestTokenEndpoint { get; }
		string AccessTokenEndpoint { get; }
		string AccessResourceEndpoint { get; }
		string Realm { get; }
		string ConsumerKey { get; set; }
		string ConsumerSecret { get; set; }
		string RequesterId { get; set; }
		string Verifier { get; set; }
	}
}
