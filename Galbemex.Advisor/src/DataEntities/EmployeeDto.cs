using System;
using System.Collections.Generic;

namespace Galbemex.Advisor.DataEntities
{
    /// <summary>
    /// Employee record with office, price group and a history of calculated costs.
    /// </summary>
    public sealed class EmployeeDto
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public EmployeeDto()
        {
            // EmployeeCalculatedCosts has no setter, so this list is the only instance and is
            // filled in place.
            EmployeeCalculatedCosts = new List<EmployeeCalculatedCostDto>();
        }

        #region Properties

        /// <summary>
        /// Gets or sets the unique, user-independent Id of the employee entity.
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
        /// Gets or sets the full name of the employee
        /// </summary>
        public string FullName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the unique identifier of the employee entity.
        /// </summary>
        public string Number
        {
            get;
            set;
        }

        public string Department
        {
            get;
            set;
        }

        public string FirstName
        {
            get;
            set;
        }

        public string LastName
        {
            get;
            set;
        }

        public string Email
        {
            get;
            set;
        }

        public string NameIdentity
        {
            get;
            set;
        }

        /// <summary>
        /// Together with NameIdentity, identifies the sign-in account.
        /// </summary>
        public string IdentityProvider
        {
            get;
            set;
        }

        public string GalbemexOnlineUserId
        {
            get;
            set;
        }

        public bool IsActive
        {
            get;
            set;
        }

        public string MobilePhone
        {
            get;
            set;
        }

        public string Signature
        {
            get;
            set;
        }

        /// <summary>
        /// A single flag with no finer permission detail.
        /// </summary>
        public bool PermissionSettings
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the office.
        /// </summary>
        public OfficeDto Office
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the employee price group.
        /// </summary>
        public EmployeePriceGroupDto EmployeePriceGroup
        {
            get;
            set;
        }

        /// <summary>
        /// List of calculated costs
        /// </summary>
        public List<EmployeeCalculatedCostDto> EmployeeCalculatedCosts
        {
            get;
        }

        /// <summary>
        /// Held as a string and not parsed here.
        /// </summary>
        public string Created
        {
            get;
            set;
        }
        #endregion
    }
}
