/*
 * Query options for customer listing, passed to AdvisorClient.GetCustomers.
 */
namespace Galbemex.Advisor
{
	public sealed class CustomersRequest : AdvisorRequestBase
	{
		public CustomersRequest(string accessToken) : base(accessToken)
		{
			OfficeId = "";
			ShowInactive = false;
			IncludeInternalCustomers = false;
			Filters = "";
			// Page and PageSize left at zero are not sent. ShowInactive and
			// IncludeInternalCustomers are always sent as "true" or "false".
			Page = 0;
			PageSize = 0;
		}

		public string OfficeId { get; set; }
		public bool ShowInactive { get; set; }
		public bool IncludeInternalCustomers { get; set; }
		public string Filters { get; set; }
		public int Page { get; set; }
		public int PageSize { get; set; }
	}
}
