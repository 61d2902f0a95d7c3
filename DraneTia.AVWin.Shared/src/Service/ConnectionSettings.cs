using System;

namespace DraneTia.Shared.Service
{
  /// <summary>
  /// Settings of a connection to a web service. The property names are the setting keys that
  /// AVWin passes to a settings builder, so only types that parse from text are used.
  /// </summary>
  public class ConnectionSettings
  {
    public Uri BaseAddress { get; set; }

    public TimeSpan OpenTimeout { get; set; }

    public TimeSpan CloseTimeout { get; set; }

    public TimeSpan SendTimeout { get; set; }

    public long MaxReceivedMessageSize { get; set; }

    public bool UseDefaultWebProxy { get; set; }

    public bool BypassProxyOnLocal { get; set; }

    public Uri ProxyAddress { get; set; }
  }
}
