/*
 * Returns the photo service's default connection settings as this builder's defaults, passing them
 * through unchanged.
 */
using DraneTia.AVWin.Shared;
using DraneTia.AVWin.Shared.ComInterop;
using DraneTia.AVWin.Shared.WebService;
using DraneTia.Shared.Service;
using DraneTia.Shared.Utilities;
using Galbemex.MobileScanner.PhotoService;

namespace Galbemex.MobileScanner.AVWin
{
    public sealed class ConnectionSettingsBuilder : SettingsBuilder
    {
        /// <summary>
        /// The value comes from the photo service settings provider.
        /// </summary>
        public override object GetDefaultSettings()
        {
            return DraneTiaPhotoServiceSettingsProvider.GetDefaultConnectionSettings();
        }
    }
}
