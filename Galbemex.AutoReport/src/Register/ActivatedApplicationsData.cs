/*
 * Response body of GET company/{externalId}; IsAutoReportApplication searches
 * ActivatedApplications for the AutoReport key and uses no other field.
 */
namespace Galbemex.AutoReport.Register
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    using Newtonsoft.Json;

    using RestSharp.Deserializers;

    public sealed class ActivatedApplicationsData
    {
        [JsonProperty( PropertyName = "externalCompanyId" )]
        public string ExternalCompanyId { get; set; }

        [JsonProperty( PropertyName = "odpCompanyId" )]
        public int OdpCompanyId { get; set; }

        /// <summary>
        /// Has both Json.NET and RestSharp name attributes, so the activatedApplications key maps
        /// under either deserializer.
        /// </summary>
        [SuppressMessage( "Microsoft.Design", "CA1002:DoNotExposeGenericLists" )]
        [SuppressMessage( "Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly" )]
        [JsonProperty( PropertyName = "activatedApplications" )]
        [DeserializeAs( Name = "activatedApplications" )]
        public List<ActivatedApplication> ActivatedApplications { get; set; }
    }
}
