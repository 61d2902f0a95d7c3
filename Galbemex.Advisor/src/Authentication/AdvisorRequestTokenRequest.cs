namespace Galbemex.Advisor.Authentication{
	/// <summary>
	/// Request token request holding the customer key, secret and callback url
	/// </summary>
	public sealed class AdvisorRequestTokenRequest
	{
		/// <summary>
		/// Constructs the request token request
		/// </summary>
		/// <param name="customerKey">Key given by Galbemex Advisor authorization center</param>
		/// <param name="customerSecret">Secret given by Galbemex Advisor authorization center</param>
		/// <param name="callbackUrl">Callback url given by Galbemex Advisor authorization center</param>
		public AdvisorRequestTokenRequest(string customerKey, string customerSecret, string callbackUrl)
		{
			// Empty strings are rejected as well as null, and both raise ArgumentNullException
			// rather than ArgumentException.
			if(string.IsNullOrEmpty(customerKey))
			{
				throw new System.ArgumentNullException("customerKey");
			}
			if(string.IsNullOrEmpty(customerSecret))
			{
				throw new System.ArgumentNullException("customerSecret");
			}
			if(string.IsNullOrEmpty(callbackUrl))
			{
				throw new System.ArgumentNullException("callbackUrl");
			}
			// All three values are validated before any is assigned, so a constructed instance
			// always holds non-empty key, secret and callback url.
			this.CustomerKey = customerKey;
			this.CustomerSecret = customerSecret;
			this.CallbackUrl = callbackUrl;
		}
		/// <summary>
		/// Customer key
		/// </summary>
		public string CustomerKey { get; }
		/// <summary>
		/// Customer secret
		/// </summary>
		public string CustomerSecret { get; }
		/// <summary>
		/// Callback url
		/// </summary>
		public string CallbackUrl { get; }
	}
}
