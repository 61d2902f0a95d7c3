namespace Galbemex.Advisor.InvoiceBasisService
{
    /// <summary>
    /// Class representing an address.
    /// </summary>
    public sealed class Address
    {
        /// <summary>
        /// Gets or sets the city.
        /// </summary>
        /// <value>The city.</value>
        public string City
        {
            get;

            set;
        }
        
        /// <summary>
        /// Gets or sets the country.
        /// </summary>
        /// <value>The country.</value>
        public string Country
        {
            // Taken from the DTO's ...CountryCode field.
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the country code.
        /// </summary>
        /// <value>The country code.</value>
        public string CountryCode
        {
            // Taken from the DTO's ...CountryTwoLetterName field, so it is the two-letter form,
            // while Country holds the DTO's code field.
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the street1.
        /// </summary>
        /// <value>The street1.</value>
        public string Street1
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the street2.
        /// </summary>
        /// <value>The street2.</value>
        public string Street2
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the zip code.
        /// </summary>
        /// <value>The zip code.</value>
        public string ZipCode
        {
            get;

            set;
        }    
    }
}
