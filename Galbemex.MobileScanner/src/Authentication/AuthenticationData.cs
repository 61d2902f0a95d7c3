using System;

namespace Galbemex.MobileScanner.Authentication
{
	/// <summary>
	/// The token and user id that a log-on gives; the other calls send them back.
	/// </summary>
	public class AuthenticationData
	{
		public String Token { get; set; }

		public Guid UserId { get; set; }
	}
}
