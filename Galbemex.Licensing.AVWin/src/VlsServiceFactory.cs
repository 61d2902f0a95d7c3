using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using DraneTia.Shared.Service;

namespace Galbemex.Licensing.AVWin
{
  /// <summary>
  /// Creates the licensing service channels: HTTP Basic authentication with the user name and
  /// password on every call, and the services' faults thrown as LicensingException.
  /// </summary>
  public class VlsServiceFactory : ServiceFactory<ConnectionSettings>
  {
    private readonly string _userName;
    private readonly string _password;

    public VlsServiceFactory(ConnectionSettings settings, ServicesFaultExceptionResolver resolver, string userName, string password)
      : base(settings, new LicensingFaultExceptionResolver(resolver))
    {
      _userName = userName;
      _password = password;
    }

    /// <inheritdoc />
    protected override Binding CreateBinding(ConnectionSettings settings)
    {
      var binding = (BasicHttpBinding)base.CreateBinding(settings);
      binding.Security.Mode = settings.BaseAddress.Scheme == Uri.UriSchemeHttps
        ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.TransportCredentialOnly;
      binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
      return binding;
    }

    /// <inheritdoc />
    protected override void ConfigureFactory(ChannelFactory factory)
    {
      factory.Credentials.UserName.UserName = _userName;
      factory.Credentials.UserName.Password = _password;
    }

    /// <summary>
    /// Asks the given resolver first, then turns a service fault into a LicensingException.
    /// </summary>
    private sealed class LicensingFaultExceptionResolver : ServicesFaultExceptionResolver
    {
      private readonly ServicesFaultExceptionResolver _inner;

      public LicensingFaultExceptionResolver(ServicesFaultExceptionResolver inner)
      {
        _inner = inner ?? new ServicesFaultExceptionResolver();
      }

      public override Exception Resolve(Exception ex)
      {
        Exception resolved = _inner.Resolve(ex);
        return resolved is FaultException fault ? new LicensingException(fault.Message, fault) : resolved;
      }
    }
  }
}
