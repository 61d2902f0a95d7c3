using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Galbemex.Advisor.DataEntities
{
    /// <summary>
    /// A task as assigned to one customer, with its participants, pricings and responsible
    /// employee.
    /// </summary>
    public sealed class CustomerTaskDto
    {


        #region Constructors

        public CustomerTaskDto()
        {
            // Participants and Pricings have no setter, so these instances are the only lists.
            // Callers add to them rather than replace them.
            Participants = new List<CustomerTaskEmployeeDto>();
            Pricings = new List<CustomerTaskPricingDto>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Unique, user-independent identification of the CustomerTask entity.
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
        /// Whether the task is active or not.
        /// </summary>
        public bool IsActive
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Task.
        /// </summary>
        public TaskDto Task
        {
            // May be null when the payload omits the task.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the note of the CustomerTask.
        /// </summary>
        public string Note
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the responsible Employee.
        /// </summary>
        public EmployeeDto ResponsibleEmployee
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the Participants list.
        /// </summary>
        public List<CustomerTaskEmployeeDto> Participants
        {
            // Get-only, so a serializer can fill it only by adding to the existing list.
            get;
        }

        /// <summary>
        /// Gets the Pricings list.
        /// </summary>
        public List<CustomerTaskPricingDto> Pricings
        {
            get;
        }
        /// <summary>
        /// A task that has periodicity, the period where periodic has been inherited to
        /// </summary>
        public int LastInheritedPeriod
        {
            // Its default is 0 when absent.
            get;
            set;
        }


        #endregion
    }
}
