namespace Galbemex.MobileScanner.AVWin
{
    /// <summary>
    /// Supplies the default connection settings of the photo service.
    /// </summary>
    public static class DraneTiaPhotoServiceSettingsProvider
    {
        public static ConnectionSettings GetDefaultConnectionSettings()
        {
            return ServiceFactory.GetDefaultConnectionSettings();
        }
    }
}
