/*
 * Request body for applicationType/activate, pairing the fixed application invariant key with the
 * company's external id.
 */
namespace Galbemex.AutoReport.Register
{
    using Newtonsoft.Json;

    public sealed class Application
    {
        [JsonProperty( PropertyName = "applicationTypeInvariantKey" )]
        public string ApplicationTypeInvariantKey { get; set; }

        [JsonProperty( PropertyName = "companyExternalId" )]
        public string CompanyExternalId { get; set; }
    }
}
