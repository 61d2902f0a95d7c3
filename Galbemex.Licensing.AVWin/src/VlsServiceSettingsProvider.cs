using System;
using DraneTia.Shared.Service;

namespace Galbemex.Licensing.AVWin
{
  /// <summary>
  /// The default connection settings of the licensing services; AVWin overrides them through
  /// ConnectionSettingsBuilder.
  /// </summary>
  public static class VlsServiceSettingsProvider
  {
    public static ConnectionSettings GetDefaultConnectionSettings()
    {
      return new ConnectionSettings
      {
        BaseAddress = new Uri("https://127.0.0.1:8443/licensing/"),
        OpenTimeout = TimeSpan.FromSeconds(10),
        CloseTimeout = TimeSpan.FromSeconds(10),
        SendTimeout = TimeSpan.FromMinutes(1),
        MaxReceivedMessageSize = 1048576,
        UseDefaultWebProxy = true
      };
    }
  }
}
