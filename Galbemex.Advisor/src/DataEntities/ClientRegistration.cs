/*
 * Carries a single name value.
 */
namespace Galbemex.Advisor.DataEntities
{
	public class ClientRegistration
	{
		public string Name { get; set; }
	}
}
