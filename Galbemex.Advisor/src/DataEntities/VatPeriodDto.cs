/*
 * Pairs a display name with an integer code for a VAT period.
 */
namespace Galbemex.Advisor.DataEntities
{
    public sealed class VatPeriodDto
    {
        public string Name
        {
            get;
            set;
        }

        public int Value
        {
            get;
            set;
        }
    }
}
