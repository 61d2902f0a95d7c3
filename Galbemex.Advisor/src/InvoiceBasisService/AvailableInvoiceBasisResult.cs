namespace Galbemex.Advisor.InvoiceBasisService
{
    /// <summary>
    /// Class representing result of a call to the AvailableInvoiceBasis method.
    /// </summary>
    public class AvailableInvoiceBasisResult
    {
        /// <summary>
        /// Gets or sets the available invoice basis.
        /// </summary>
        /// <value>The available invoice basis.</value>
        public int AvailableInvoiceBasis
        {
            // The count reported by the service for the request that produced this result.
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the size of a page of invoice basis.
        /// </summary>
        /// <value>The size of the page.</value>
        public int PageSize
        {
            // Taken unchanged from the service response.
            get;

            set;
        }
    }
}
