namespace Galbemex.Advisor
{
	public sealed class InvoiceBasisRequest : AdvisorRequestBase
	{
		/// <summary>
		/// Empty strings and zeros mean "not set" and are left out of the query.
		/// </summary>
		public InvoiceBasisRequest(string accessToken) : base(accessToken)
		{
			LegalEntityId = "";
			OfficeId = "";
			Filters = "";
			Page = 0;
			PageSize = 0;
		}

		public string LegalEntityId { get; set; }
		public string OfficeId { get; set; }
		public string Filters { get; set; }
		public int Page { get; set; }
		public int PageSize { get; set; }
	}
}
