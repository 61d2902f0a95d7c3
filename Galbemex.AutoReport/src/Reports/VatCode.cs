/*
 * One code and value pair, written as a vatCode element.
 */
namespace Galbemex.AutoReport.Reports
{
    public sealed class VatCode
    {
        public string Code { get; set; }
        
        public string Value { get; set; }
    }
}
