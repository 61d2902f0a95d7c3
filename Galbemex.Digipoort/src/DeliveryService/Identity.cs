/*
 * Pairs an identity number with the code string that names its kind.
 */
namespace Galbemex.Digipoort.DeliveryService
{
    public class Identity
    {
        #region Properties (2)

        public string Number { get; set; }

        public string IdentityType { get; set; }

        #endregion Properties
    }
}
