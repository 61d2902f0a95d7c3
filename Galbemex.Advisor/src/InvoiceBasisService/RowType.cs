/*
 * Names invoice basis row kinds, each pinned to an explicit integer code.
 */
namespace Galbemex.Advisor.InvoiceBasisService
{
    public enum RowType
    {
        /// <summary>
        /// Zero makes None the default of any unassigned RowType field.
        /// </summary>
        None = 0,
        ArticleRow = 10,
        TextRow = 20,
        TimeActivityHeader = 100,
        TaskHeader = 200,
        TotalTaskSum = 220,
        TaskEnd = 230,
        TotalSum = 900,
    }
}
