/*
 * Pairs a token with a CustomerUpdateDto. PostCustomer validates that DTO and then serializes it
 * as the JSON POST body.
 */
using System.Text.Json.Serialization;
using Galbemex.Advisor.DataEntities;

namespace Galbemex.Advisor
{
	public sealed class PostCustomerRequest : AdvisorRequestBase
	{
		public PostCustomerRequest(string accessToken, CustomerUpdateDto customer) : base(accessToken)
		{
			Customer = customer;
		}

		public CustomerUpdateDto Customer { get; }
	}
}
