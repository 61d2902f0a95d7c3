/*
 * Supplies VlsServiceSettingsProvider's default connection settings whenever the SettingsBuilder
 * base asks for defaults.
 */
using DraneTia.AVWin.Shared.WebService;

namespace Galbemex.Licensing.AVWin
{
  /// <inheritdoc />
  public sealed class ConnectionSettingsBuilder : SettingsBuilder
  {
    /// <inheritdoc />
    public override object GetDefaultSettings()
    {
      return VlsServiceSettingsProvider.GetDefaultConnectionSettings();
    }
  }
}
