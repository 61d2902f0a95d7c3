/*
 * Base for all request objects: it requires a token, which AdvisorClient sends as a Bearer header.
 */
using System;

namespace Galbemex.Advisor
{
	public class AdvisorRequestBase
	{
		/// <summary>
		/// Subclasses can replace the token after construction through the protected setter.
		/// </summary>
		public string AccessToken { get; protected set; }

		public AdvisorRequestBase(string accessToken)
		{
			// An empty token is rejected the same way as null, both with ArgumentNullException.
			if (string.IsNullOrEmpty(accessToken))
			{
				throw new ArgumentNullException("accessToken");
			}

			this.AccessToken = accessToken;
		}
	}
}
