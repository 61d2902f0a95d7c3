namespace Galbemex.AuditFile
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Represents an address.
    /// </summary>
    public sealed class Address
    {
        /// <summary>
        /// Gets or sets the name of the street.
        /// </summary>
        /// <value>
        /// The name of the street.
        /// </value>
        public string StreetName { get; set; }

        /// <summary>
        /// Gets or sets the number.
        /// </summary>
        /// <value>
        /// The number.
        /// </value>
        public string Number { get; set; }

        /// <summary>
        /// Gets or sets the extension.
        /// </summary>
        /// <value>
        /// The extension.
        /// </value>
        public string Extension { get; set; }

        /// <summary>
        /// Gets or sets the property.
        /// </summary>
        /// <value>
        /// The property.
        /// </value>
        public string Property { get; set; }

        /// <summary>
        /// Gets or sets the city.
        /// </summary>
        /// <value>
        /// The city.
        /// </value>
        public string City { get; set; }

        /// <summary>
        /// Gets or sets the postal code.
        /// </summary>
        /// <value>
        /// The postal code.
        /// </value>
        public string PostalCode { get; set; }

        /// <summary>
        /// Gets or sets the region.
        /// </summary>
        /// <value>
        /// The region.
        /// </value>
        public string Region { get; set; }

        /// <summary>
        /// Gets or sets the country.
        /// </summary>
        /// <value>
        /// The country.
        /// </value>
        public string Country { get; set; }

        /// <summary>
        /// Checks if this instance has a complete address.
        /// </summary>
        /// <remarks>
        /// This is defined in in the Auditfile specification.
        /// </remarks>
        /// <returns>
        /// True if the address is complete, false otherwise.
        /// </returns>
        public bool HasCompleteAddress()
        {
            // Only the street name and the city decide completeness; number, postal code, region
            // and country may all be empty. A value of only whitespace counts as missing, so "  "
            // for the city makes the address incomplete.
            return !(string.IsNullOrWhiteSpace(StreetName) || string.IsNullOrWhiteSpace(City));
        }
    }
}
