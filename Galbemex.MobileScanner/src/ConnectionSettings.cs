namespace Galbemex.MobileScanner
{
    /// <summary>
    /// Settings of the connection to the photo service. All members come from the shared base;
    /// redeclaring one would list its name twice in the settings builder.
    /// </summary>
    public class ConnectionSettings : DraneTia.Shared.Service.ConnectionSettings
    {
    }
}
