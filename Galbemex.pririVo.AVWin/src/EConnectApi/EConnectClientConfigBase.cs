namespace EConnectApi {
	/// <summary>
	/// Base of a client configuration: a derived class fills in the endpoints and realm.
	/// </summary>
	public abstract class EConnectClientConfigBase : IEConnectClientConfig {
		protected EConnectClientConfigBase() {
		}

		public string RequestTokenEndpoint { get; protected set; }
		public string AccessTokenEndpoint { get; protected set; }
		public string AccessResourceEndpoint { get; protected set; }
		public string Realm { get; protected set; }
		public string ConsumerKey { get; set; }
		public string ConsumerSecret { get; set; }
		public string RequesterId { get; set; }
		public string Verifier { get; set; }
	}
}
