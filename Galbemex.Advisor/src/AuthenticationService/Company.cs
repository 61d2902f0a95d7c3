namespace Galbemex.Advisor.AuthenticationService
{
    /// <summary>
    /// Class representing a company.
    /// </summary>
    public class Company
    {
        /// <summary>
        /// Gets or sets the id of the company.
        /// </summary>
        /// <value>The id.</value>
        public string Id
        {
            // Holds the id as text, converted from the service value by ToString.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the identity provider.
        /// </summary>
        /// <value>The identity provider.</value>
        public string IdentityProvider
        {
            // Taken from the sign-in response and meant to be passed back when requesting a
            // session key for this company.
            get;
            set;
        }
    }
}
