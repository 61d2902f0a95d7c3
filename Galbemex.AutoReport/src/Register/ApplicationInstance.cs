/*
 * Body of the applicationInstance/tunnel post carrying the version; the property is spelled like
 * its wire name, so the key matches even where SerializeAs is not read.
 */
namespace Galbemex.AutoReport.Register
{
    using System.Diagnostics.CodeAnalysis;

    using RestSharp.Serializers;

    public sealed class ApplicationInstance
    {
        [SerializeAs( Name = "applicationReleaseName" )]
        [SuppressMessage( "Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "application" )]
        public string applicationReleaseName { get; set; }
    }
}
