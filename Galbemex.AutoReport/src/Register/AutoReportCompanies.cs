/*
 * Wrapper serialized as a companies array; it is both the input of RegisterCompanies and the body
 * of every company post, batched or single.
 */
namespace Galbemex.AutoReport.Register
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    using Newtonsoft.Json;

    public sealed class AutoReportCompanies
    {
        /// <summary>
        /// The list starts empty, so AddCompany and AddRange work at once; assigning null through
        /// the setter brings back a null list.
        /// </summary>
        public AutoReportCompanies()
        {
            Companies = new List<Company>();
        }

        [SuppressMessage( "Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly" )]
        [SuppressMessage( "Microsoft.Design", "CA1002:DoNotExposeGenericLists" )]
        [JsonProperty( PropertyName = "companies" )]
        public List<Company> Companies { get; set; }

        /// <summary>
        /// Adds a new company to list
        /// </summary>
        public void AddCompany( Company company )
        {
            Companies.Add( company );
        }
    }
}
