namespace Galbemex.Digipoort.DeliveryService
{
    /// <summary>
    /// Validator of the delivery request
    /// </summary>
    interface IDeliveryRequestValidator
    {
        /// <summary>
        /// Validates the specified delivery request.
        /// </summary>
        /// <param name="deliveryRequest">The delivery request.</param>
        void Validate(DeliveryRequest deliveryRequest);
    }
}
