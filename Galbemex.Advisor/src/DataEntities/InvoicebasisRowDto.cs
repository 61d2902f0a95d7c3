namespace Galbemex.Advisor.DataEntities
{
    /// <summary>
    /// One line of an invoice basis.
    /// </summary>
    public sealed class InvoiceBasisRowDto
    {
        #region Properties

        /// <summary>
        /// Gets or sets the InvoiceBasesId of the InvoiceBasisRow.
        /// </summary>
        public string InvoiceBasesId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the RowType of the InvoiceBasisRow.
        /// </summary>
        public int RowType
        {
            // Raw int code, not interpreted here.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the RowText of the InvoiceBasisRow.
        /// </summary>
        public string RowText
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ArticleNumber of the InvoiceBasisRow.
        /// </summary>
        public string ArticleNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Quantity of the InvoiceBasisRow.
        /// </summary>
        public double Quantity
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Unit of the InvoiceBasisRow.
        /// </summary>
        public string Unit
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the PricePerUnit of the InvoiceBasisRow.
        /// </summary>
        public double PricePerUnit
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Amount of the InvoiceBasisRow.
        /// </summary>
        public double Amount
        {
            // Supplied by the server. It is not recomputed from Quantity times PricePerUnit, so
            // the two can disagree.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the RowNumber of the InvoiceBasisRow.
        /// </summary>
        public int RowNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the SubRowNumber of the InvoiceBasisRow.
        /// </summary>
        public int SubRowNumber
        {
            // Together with RowNumber, orders the lines.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the OfficeName of the InvoiceBasisRow.
        /// </summary>
        public string OfficeName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the OfficeCode of the InvoiceBasisRow.
        /// </summary>
        public string OfficeCode
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Dimension2Value of the InvoiceBasisRow.
        /// </summary>
        public string Dimension2Value
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Dimension2Code of the InvoiceBasisRow.
        /// </summary>
        public string Dimension2Code
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Dimension2Name of the InvoiceBasisRow.
        /// </summary>
        public string Dimension2Name
        {
            get;
            set;
        }

        #endregion
    }
}
