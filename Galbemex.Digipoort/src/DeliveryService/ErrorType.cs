/*
 * Holds an error code and its description returned with a delivery status.
 */
namespace Galbemex.Digipoort.DeliveryService
{
    public class ErrorType
    {
        #region Properties (2)

        public string Code { get; set; }

        public string Description { get; set; }

        #endregion Properties
    }
}
