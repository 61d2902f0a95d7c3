using System;

namespace Galbemex.MobileScanner.Authentication
{
	/// <summary>
	/// Settings of the authentication service. The property names are the setting keys of the
	/// settings builder, so only types that parse from text are used.
	/// </summary>
	public class AuthenticateSettings
	{
		/// <summary>
		/// The base address of the authentication service.
		/// </summary>
		public Uri Server { get; set; }

		/// <summary>
		/// The key that identifies the calling application to the service.
		/// </summary>
		public String ApiKey { get; set; }

		/// <summary>
		/// How long a request may take.
		/// </summary>
		public TimeSpan Timeout { get; set; }
	}
}
