/*
 * Pairs a token with a ContactUpdateDto. PostContact validates that DTO and sends it as the JSON
 * body.
 */
using System.Text.Json.Serialization;
using Galbemex.Advisor.DataEntities;

namespace Galbemex.Advisor
{
	public sealed class PostContactRequest : AdvisorRequestBase
	{
		public PostContactRequest(string accessToken, ContactUpdateDto contact) : base(accessToken)
		{
			Contact = contact;
		}

		public ContactUpdateDto Contact { get; }
	}
}
