using System;

namespace Galbemex.Digipoort.DeliveryService
{
    /// <summary>
    /// The DeliveryService is an ETD stateless Web service that receives requests sent by messagehandlers for delivery of
    /// a file. The DeliveryService uses BizTalk for business logic such as authenticating the sender and delivery to the
    /// recipient.
    /// </summary>
    public interface IDeliveryService : IDisposable
    {
        /// <summary>
        /// ETD stateless web service that can be called to deliver a file.
        /// </summary>
        /// <param name="request">
        /// The delivery request.
        /// </param>
        /// <returns>
        /// The delivery response.
        /// </returns>
        DeliveryResponse Deliver(DeliveryRequest request);

        /// <summary>
        /// Initiates an asynchronous call to the <see cref="Deliver(DeliveryRequest)"/> operation.
        /// </summary>
        /// <param name="request">
        /// The delivery request.
        /// </param>
        /// <param name="callback">
        /// The delegate that is called when the asynchronous operation completes.
        /// </param>
        /// <returns>
        /// The <see cref="IAsyncResult"/> object that represents the asynchronous operation.
        /// </returns>
        IAsyncResult BeginDeliver(DeliveryRequest request, AsyncCallback callback);

        /// <summary>
        /// Completes an asynchronous call to the <see cref="Deliver(DeliveryRequest)"/> operation.
        /// </summary>
        /// <param name="result">
        /// The asynchronous result.
        /// </param>
        /// <returns>
        /// The delivery response.
        /// </returns>
        DeliveryResponse EndDeliver(IAsyncResult result);
    }
}
