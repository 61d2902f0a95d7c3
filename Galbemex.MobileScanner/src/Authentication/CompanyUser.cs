using System;

namespace Galbemex.MobileScanner.Authentication
{
	/// <summary>
	/// A user of a company.
	/// </summary>
	public class CompanyUser
	{
		public Guid Id { get; set; }

		public String EmailAddress { get; set; }

		public String FullName { get; set; }
	}
}
