using System;
using Galbemex.MobileScanner.Authentication;

namespace Galbemex.MobileScanner.AVWin
{
    /// <summary>
    /// Provides information about a company.
    /// </summary>
    public class CompanyInfo
    {
        /// <summary>
        /// Creates a new instance of the <see cref="CompanyInfo"/> class.
        /// </summary>
        /// <param name="data">A <see cref="Company"/> object that contains the information that is used to copy into this object.</param>
        /// <exception cref="ArgumentNullException"><paramref name="data"/> is null.</exception>
        public CompanyInfo(Company data)
        {
            // The null check comes first because the lines below read members of data.
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }

            // Id is kept as text for interop callers; GetCompanyUsers turns it back into a Guid,
            // so it must stay in the Guid string format.
            Id = data.Id.ToString();
            Description = data.Description;
            // Code and Description are copied as is and may be null.
            Code = data.Code;
        }

        /// <summary>
        /// The unique identifier of the company, for use by the framework only.
        /// </summary>
        public String Id { get; set; }

        /// <summary>
        /// The company code.
        /// </summary>
        public String Code { get; set; }

        /// <summary>
        /// The company description.
        /// </summary>
        public String Description { get; set; }
    }
}
