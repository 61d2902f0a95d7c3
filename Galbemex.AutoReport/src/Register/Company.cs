/*
 * Company record posted to the company resource inside AutoReportCompanies. ExternalId is used
 * beyond that post: it forms the lookup path company/{ExternalId} and is the id sent in the
 * activation request. A null ExternalId gives the bare path company/ and a null id in the
 * activation body.
 */
namespace Galbemex.AutoReport.Register
{
    using Newtonsoft.Json;

    public sealed class Company
    {
        [JsonProperty( PropertyName = "name" )]
        public string Name { get; set; }

        [JsonProperty( PropertyName = "organizationNumber" )]
        public string OrganizationNumber { get; set; }

        [JsonProperty( PropertyName = "address1" )]
        public string Address1 { get; set; }

        [JsonProperty( PropertyName = "address2" )]
        public string Address2 { get; set; }

        [JsonProperty( PropertyName = "postalCode" )]
        public string PostalCode { get; set; }

        [JsonProperty( PropertyName = "city" )]
        public string City { get; set; }

        [JsonProperty( PropertyName = "countryName" )]
        public string CountryName { get; set; }

        [JsonProperty( PropertyName = "emailAddress" )]
        public string EmailAddress { get; set; }

        [JsonProperty( PropertyName = "telephone" )]
        public string Telephone { get; set; }

        [JsonProperty( PropertyName = "description" )]
        public string Description { get; set; }

        [JsonProperty( PropertyName = "countryCode" )]
        public string CountryCode { get; set; }

        /// <summary>
        /// Appended to the lookup URL as is by IsAutoReportApplication and copied into
        /// Application.CompanyExternalId.
        /// </summary>
        [JsonProperty( PropertyName = "externalId" )]
        public string ExternalId { get; set; }
    }
}
