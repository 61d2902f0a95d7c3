using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Galbemex.Advisor.DataEntities
{
    /// <summary>
    /// Invoice basis as read from the service, with its approvals and rows.
    /// </summary>
    public sealed class InvoiceBasis
    {
        #region Properties

        public InvoiceBasis()
        {
            // Both lists start empty. Their private setters turn a null from the payload back into
            // an empty list, so these lists are never null.
            InvoiceBasisApprovals = new List<InvoiceBasisApprovalDto>();
            InvoiceBasisRows = new List<InvoiceBasisRowDto>();
        }
        /// <summary>
        /// Gets or sets the Id of the InvoiceBasis.
        /// </summary>
        public Guid Id
        {
            get;
            set;
        }

        /// <summary>
        /// Send back unchanged on update so the server can detect conflicts.
        /// </summary>
        public string ConcurrencyToken
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the InvoiceBasisNumber of the InvoiceBasis.
        /// </summary>
        public int InvoiceBasisNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Customer of the InvoiceBasis.
        /// </summary>
        public CustomerDto Customer
        {
            get;
            set;
        }

        /// <summary>
        /// Kept as a string and not parsed.
        /// </summary>
        public string EndDate
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Employee of the InvoiceBasis.
        /// </summary>
        public EmployeeDto OurReference
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Contact of the InvoiceBasis.
        /// </summary>
        public ContactDto YourReference
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Amount of the InvoiceBasis.
        /// </summary>
        public double Amount
        {
            // A double, so sums of amounts can show binary rounding error.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the DetailLevelTask of the InvoiceBasis.
        /// </summary>
        public bool DetailLevelTask
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the DetailLevelActivity of the InvoiceBasis.
        /// </summary>
        public bool DetailLevelActivity
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the DetailLevelEmployee of the InvoiceBasis.
        /// </summary>
        public bool DetailLevelEmployee
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Approved of the InvoiceBasis.
        /// </summary>
        public bool Approved
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ExportStatus of the InvoiceBasis.
        /// </summary>
        public int ExportStatus
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ExportSequence of the InvoiceBasis.
        /// </summary>
        public int ExportSequence
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ExportedById of the InvoiceBasis.
        /// </summary>
        public string ExportedById
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ExportedDateUtc of the InvoiceBasis.
        /// </summary>
        public string ExportedDateUtc
        {
            // Kept as a string. The name implies UTC, but nothing here checks it.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the CompanyRegSocialSecurityNo of the customer.
        /// </summary>
        public string CompanyRegSocialSecurityNo
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the or sets the SubCompany.
        /// </summary>
        [JsonPropertyName("subCompany")]
        public LegalEntityDto SubCompany
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the InvoiceBasisApprovals list of the InvoiceBasis.
        /// </summary>
        [JsonInclude]
        [JsonPropertyName("invoiceBasisApprovals")]
        public List<InvoiceBasisApprovalDto> InvoiceBasisApprovals
        {
            get => this._invoiceBasisApprovals;
            // A null value becomes an empty list.
            private set => this._invoiceBasisApprovals = value ?? new List<InvoiceBasisApprovalDto>();
        }

        /// <summary>
        /// Gets the InvoiceBasisRows list of the InvoiceBasis.
        /// </summary>
        [JsonInclude]
        [JsonPropertyName("invoiceBasisRows")]
        public List<InvoiceBasisRowDto> InvoiceBasisRows
        {
            get => this._invoiceBasisRows;
            // A null value becomes an empty list, as for approvals.
            private set => this._invoiceBasisRows = value ?? new List<InvoiceBasisRowDto>();
        }

        private List<InvoiceBasisApprovalDto> _invoiceBasisApprovals;
        private List<InvoiceBasisRowDto> _invoiceBasisRows;
        #endregion
    }
}
