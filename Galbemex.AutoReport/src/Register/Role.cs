/*
 * Role entry in an activated application, mapped from the name key.
 */
namespace Galbemex.AutoReport.Register
{
    using RestSharp.Deserializers;

    public sealed class Role
    {
        [DeserializeAs( Name = "name" )]
        public string Name { get; set; }
    }
}
