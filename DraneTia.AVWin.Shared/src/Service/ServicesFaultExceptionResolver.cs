using System;
using System.Security.Authentication;
using System.ServiceModel;

namespace DraneTia.Shared.Service
{
  /// <summary>
  /// Turns the exceptions of a service call into the exceptions its callers handle.
  /// </summary>
  public class ServicesFaultExceptionResolver
  {
    public virtual Exception Resolve(Exception ex)
    {
      // The fault detail types live in the service assemblies, so the authentication fault is
      // recognised by its name.
      if (ex is FaultException fault && fault.GetType().IsGenericType
        && fault.GetType().GetGenericArguments()[0].Name == "AuthenticationFault")
      {
        return new AuthenticationException(ex.Message, ex);
      }

      return ex;
    }
  }
}
