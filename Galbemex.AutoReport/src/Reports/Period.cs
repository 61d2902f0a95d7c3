/*
 * Start and end strings, written unchanged into period elements by ReportCreator.
 */
namespace Galbemex.AutoReport.Reports
{
    public sealed class Period
    {
        public string Start { get; set; }

        public string End { get; set; }
    }
}
