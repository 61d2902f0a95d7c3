namespace Galbemex.Advisor.DataEntities
{
    /// <summary>
    /// Financial year bounds, kept as strings. Order and format are not checked here.
    /// </summary>
    public sealed class FinancialYearDto
    {
        #region Properties

        /// <summary>
        /// Start date of the financial year.
        /// </summary>
        public string StartDate
        {
            get;
            set;
        }

        /// <summary>
        /// End date of the financial year.
        /// </summary>
        public string EndDate
        {
            get;
            set;
        }

        #endregion
    }
}
