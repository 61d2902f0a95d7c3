/*
 * One entry of a company's activated-applications list as returned by the access point;
 * IsAutoReportApplication reads only ApplicationType.InvariantKey from it.
 */
namespace Galbemex.AutoReport.Register
{
    using System.Diagnostics.CodeAnalysis;

    using Newtonsoft.Json;

    using RestSharp.Deserializers;

    public sealed class ActivatedApplication
    {
        [JsonProperty( PropertyName = "applicationType" )]
        public ApplicationType ApplicationType { get; set; }

        /// <summary>
        /// Carries both a Json.NET and a RestSharp name attribute, so either deserializer maps the
        /// roles key.
        /// </summary>
        [SuppressMessage( "Microsoft.Design", "CA1002:DoNotExposeGenericLists" )]
        [SuppressMessage( "Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly" )]
        [JsonProperty( PropertyName = "roles" )]
        [DeserializeAs( Name = "roles" )]
        public System.Collections.Generic.List<Role> Roles { get; set; }
    }
}
