/*
 * Sends one DeliveryRequest to Digipoort: after the null checks it builds a ServiceFactory from
 * the settings and client certificate, creates a delivery service from it and returns that
 * service's response. The factory and the service are both disposed when the call returns or
 * throws.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using Galbemex.Digipoort.DeliveryService;

namespace Galbemex.Digipoort.AVWin
{
  public class DigipoortDeliveryService
  {
    public virtual DeliveryResponse Deliver(X509Certificate2 clientCertificate, ConnectionSettings connectionSettings, DeliveryRequest deliveryRequest)
    {
      if (clientCertificate == null) throw new ArgumentNullException("clientCertificate");
      if (connectionSettings == null) throw new ArgumentNullException("connectionSettings");
      if (deliveryRequest == null) throw new ArgumentNullException("deliveryRequest");

      using (ServiceFactory factory = new ServiceFactory(connectionSettings, clientCertificate))
      using (IDeliveryService service = factory.CreateDeliveryService())
        return service.Deliver(deliveryRequest);
    }
  }
}
