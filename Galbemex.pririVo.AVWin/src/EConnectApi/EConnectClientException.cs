using System;

namespace EConnectApi {
	/// <summary>
	/// Any failure of an eConnect call: the platform's message, with the status, error code and
	/// reply body in Details.
	/// </summary>
	public class EConnectClientException : Exception {
		public EConnectClientException(string message, string details, Exception inner = null)
			: base(message, inner) {
			Details = details;
		}

		public string Details { get; }
	}
}
