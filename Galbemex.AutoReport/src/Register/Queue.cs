/*
 * Body of each applicationInstance/queue post, serialized under a name key taken from the ACS
 * queue's name.
 */
namespace Galbemex.AutoReport.Register
{
    using System.Diagnostics.CodeAnalysis;

    using Newtonsoft.Json;

    [SuppressMessage( "Microsoft.Naming", "CA1711:IdentifiersShouldNotHaveIncorrectSuffix" )]
    public sealed class Queue
    {
        [JsonProperty( PropertyName = "name" )]
        public string Name { get; set; }
    }
}
