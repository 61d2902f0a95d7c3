using System;

namespace Galbemex.Digipoort
{
    /// <summary>
    /// The ServiceFactory class contains several factory methods for Digipoort service clients.
    /// </summary>
    public interface IServiceFactory : IDisposable
    {
        /// <summary>
        /// Creates an instance of the DeliveryService.
        /// </summary>
        /// <returns>
        /// An instance of <see cref="DeliveryService.IDeliveryService"/>.
        /// </returns>
        /// <exception cref="System.TimeoutException">The open operation did not complete within the allotted timeout.</exception>
        /// <exception cref="global::System.ServiceModel.CommunicationException">A System.ServiceModel.CommunicationException exception occurred while making the request.</exception>
        DeliveryService.IDeliveryService CreateDeliveryService();

        /// <summary>
        /// Creates an instance of the StatusService
        /// </summary>
        /// <returns>An instance of <see cref="StatusService.IStatusService"/>.</returns>
        /// <exception cref="System.TimeoutException">The open operation did not complete within the allotted timeout.</exception>
        /// <exception cref="global::System.ServiceModel.CommunicationException">A System.ServiceModel.CommunicationException exception occurred while making the request.</exception>
        StatusService.IStatusService CreateStatusService();
    }
}
