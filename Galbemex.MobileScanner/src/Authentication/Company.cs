using System;

namespace Galbemex.MobileScanner.Authentication
{
	/// <summary>
	/// A company a user has access to.
	/// </summary>
	public class Company
	{
		public Guid Id { get; set; }

		public String Code { get; set; }

		public String Description { get; set; }
	}
}
