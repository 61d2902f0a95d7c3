using System;

namespace Galbemex.Advisor.DataEntities
{
    /// <summary>
    /// One role held by a customer contact.
    /// </summary>
    public sealed class CustomerContactRoleDto
    {
        #region Properties

        /// <summary>
        /// Unique, user-independent identification of the CustomerContactRole entity.
        /// </summary>
        public Guid Id
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the checksum based on other properties values. 
        /// Used to control the update conflict.
        /// </summary>
        public string ConcurrencyToken
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ContactRole.
        /// </summary>
        public ContactRoleDto ContactRole
        {
            // May be null when the payload omits the role.
            get;
            set;
        }

        #endregion
    }
}
