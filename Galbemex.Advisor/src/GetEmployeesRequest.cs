/*
 * Request carrying only the token; it is accepted by AdvisorClient's list methods.
 */
namespace Galbemex.Advisor;

public sealed class GetEmployeesRequest : AdvisorRequestBase
{
	public GetEmployeesRequest(string accessToken) : base(accessToken) { }
}
