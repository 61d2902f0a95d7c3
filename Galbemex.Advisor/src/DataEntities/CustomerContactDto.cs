using System;
using System.Collections.Generic;

namespace Galbemex.Advisor.DataEntities
{
    /// <summary>
    /// Links a contact to a customer along with the roles it holds there.
    /// </summary>
    public sealed class CustomerContactDto
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CustomerContactDto()
        {
            // Starts as an empty list so callers can add roles without a null check. The setter
            // can still replace it, including with null.
            CustomerContactRoles = new List<CustomerContactRoleDto>();
        }

        #region Properties

        /// <summary>
        /// Unique, user-independent identification of the CustomerContact entity.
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
        /// Gets or sets the Contact.
        /// </summary>
        public ContactDto Contact
        {
            // May be null when the payload omits the contact.
            get;
            set;
        }
        /// <summary>
        /// List of ContactRoles
        /// </summary>
        public List<CustomerContactRoleDto> CustomerContactRoles
        {
            get;
            set;
        }

        /// <summary>
        /// Is contact there main contact or not for customer.
        /// </summary>
        public bool IsMainContact
        {
            // Its default is false when the payload omits it.
            get;
            set;
        }


        #endregion
    }
}
