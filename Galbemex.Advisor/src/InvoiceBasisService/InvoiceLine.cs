namespace Galbemex.Advisor.InvoiceBasisService
{
    /// <summary>
    /// Class representing a line of an invoice.
    /// </summary>
    public class InvoiceLine
    {
        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>The amount.</value>
        public decimal Amount
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the article code.
        /// </summary>
        /// <value>The article code.</value>
        public string ArticleCode
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the price per unit.
        /// </summary>
        /// <value>The price.</value>
        public decimal Price
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the quantity.
        /// </summary>
        /// <value>The quantity.</value>
        public decimal Quantity
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public string Description
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the type of the line.
        /// </summary>
        /// <value>The type of the line.</value>
        public LineType LineType
        {
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the unit.
        /// </summary>
        /// <value>The unit.</value>
        public string Unit
        {
            get;

            set;
        }
    }
}
