/*
 * Pairs a name with a secret key value.
 */
namespace Galbemex.Advisor.DataEntities
{
	public class ClientRegistrationResult
	{
		public string Name { get; set; }
		public string SecretKey { get; set; }
	}
}
