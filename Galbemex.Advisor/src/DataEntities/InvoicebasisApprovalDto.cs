using System;
using System.Threading.Tasks;

namespace Galbemex.Advisor.DataEntities
{
    /// <summary>
    /// Records who approved a task on an invoice basis.
    /// </summary>
    public sealed class InvoiceBasisApprovalDto
    {
        #region Properties

        /// <summary>
        /// Gets or sets the unique, user-independent Id of the InvoiceBasisApproval.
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
        /// Gets or sets the InvoiceBasisId of the InvoiceBasisApproval.
        /// </summary>
        public string InvoiceBasisId
        {
            // A string id, unlike the Guid Id of the approval itself.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Task of the InvoiceBasisApproval.
        /// </summary>
        public TaskDto Task
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the employee responsible of the ApprovedBy of the InvoiceBasisApproval.
        /// </summary>
        public EmployeeDto ApprovedBy
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ApprovedDate of the InvoiceBasisApproval.
        /// </summary>
        public string ApprovedDate
        {
            // Kept as a string.
            get;
            set;
        }

        #endregion
    }
}
