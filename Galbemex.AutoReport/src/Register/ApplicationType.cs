/*
 * Type descriptor inside an activated application; InvariantKey is compared with the fixed key to
 * decide whether activation is needed.
 */
namespace Galbemex.AutoReport.Register
{
    using Newtonsoft.Json;

    public sealed class ApplicationType
    {
        [JsonProperty( PropertyName = "name" )]
        public string Name { get; set; }

        [JsonProperty( PropertyName = "invariantKey" )]
        public string InvariantKey { get; set; }

        [JsonProperty( PropertyName = "displayName" )]
        public string DisplayName { get; set; }
    }
}
