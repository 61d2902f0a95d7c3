using System;

namespace Galbemex.Advisor.DataEntities
{
    /// <summary>
    /// Links an employee to a customer task as a participant.
    /// </summary>
    public sealed class CustomerTaskEmployeeDto
    {
        /// <summary>
        /// Gets or sets the unique, user-independent Id.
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
        /// Gets or sets the Employee.
        /// </summary>
        public EmployeeDto Employee
        {
            // May be null when the payload omits the employee.
            get;
            set;
        }

    }
}
