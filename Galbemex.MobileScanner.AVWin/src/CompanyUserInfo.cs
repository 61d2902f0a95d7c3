using System;
using Galbemex.MobileScanner.Authentication;

namespace Galbemex.MobileScanner.AVWin
{
    /// <summary>
    /// Provides information about a company user.
    /// </summary>
    public class CompanyUserInfo
    {
        /// <summary>
        /// Creates a new instance of the <see cref="CompanyUserInfo"/> class.
        /// </summary>
        /// <param name="data">A <see cref="CompanyUser"/> object that contains the information that is used to copy into this object.</param>
        /// <exception cref="ArgumentNullException"><paramref name="data"/> is null.</exception>
        public CompanyUserInfo(CompanyUser data)
        {
            // The null check comes first because the lines below read members of data.
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }

            // Id is kept as text for interop callers; turning it back into a Guid needs the Guid
            // string format.
            Id = data.Id.ToString();
            EmailAddress = data.EmailAddress;
            // EmailAddress and FullName are copied as is and may be null.
            FullName = data.FullName;
        }

        /// <summary>
        /// Gets the identifier of the user, for use by the framework only.
        /// </summary>
        public String Id { get; set; }

        /// <summary>
        /// Gets the email address of the user.
        /// </summary>
        public String EmailAddress { get; set; }

        /// <summary>
        /// Gets the name of the user.
        /// </summary>
        public String FullName { get; set; }
    }
}
