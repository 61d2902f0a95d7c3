/*
 * Mutable holder for the request timeout, API base address and authorization address.
 */
using System;

namespace Galbemex.Advisor
{
	public class AdvisorSetting
	{
		public AdvisorSetting()
		{ }

		/// <summary>
		/// Defaults to TimeSpan.Zero, and the addresses to null, unless set.
		/// </summary>
		public TimeSpan AdvisorRequestTimeout { get; set; }
		public string BaseAddress { get; set; }
		public string AuthorizationAddress { get; set; }
	}
}
