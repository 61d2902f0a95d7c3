/*
 * Fetches the statuses recorded for one id: after the null checks it builds a ServiceFactory from
 * the settings and client certificate, creates a status service and returns its result. The
 * factory and service are disposed as soon as the call returns or throws, before the caller
 * enumerates the returned sequence.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using Galbemex.Digipoort.StatusService;

namespace Galbemex.Digipoort.AVWin
{
  public class DigipoortStatusService
  {
    public virtual IEnumerable<Status> GetStatusesById(X509Certificate2 clientCertificate, ConnectionSettings connectionSettings, string id)
    {
      if (clientCertificate == null) throw new ArgumentNullException("clientCertificate");
      if (connectionSettings == null) throw new ArgumentNullException("connectionSettings");
      if (id == null) throw new ArgumentNullException("id");

      using (ServiceFactory factory = new ServiceFactory(connectionSettings, clientCertificate))
      using (IStatusService service = factory.CreateStatusService())
        return service.GetStatusesById(id);
    }
  }
}
