using System.Collections.Generic;
using System.Linq;
using Galbemex.Licensing.Client;

namespace Galbemex.Licensing.AVWin
{
    /// <summary>
    /// Class designed to be used from JavaScript/COM to create a list of companies from AVWin to Licensing followed
    /// by an import or update.
    /// </summary>
    public class CompanyListBuilder
    {
        /// <summary>
        /// List companies internal list
        /// </summary>
        List<UsageCompanyData> companies;

        /// <summary>
        /// Default Ctor
        /// </summary>
        public CompanyListBuilder() : base()
        {
            // Companies accumulate across calls and are never cleared, so a second
            // InsertOrUpdateCompanies resends the earlier ones too.
            companies = new List<UsageCompanyData>();
        }

        /// <summary>
        /// Add the given UsageCompanyData to the class internal list
        /// </summary>
        public void addCompany(UsageCompanyData company)
        {
            // Duplicates and null are added as given; no check is made.
            companies.Add(company);
        }

        /// <summary>
        /// Import or update the list of companies which has built up internally.
        /// </summary>
        public LicenseResponse InsertOrUpdateCompanies(ClientLibrary library)
        {
            // Passes the live internal list, not a copy.
            return library.ImportOrUpdateUsageCompanies(companies);
        }
    }
}
