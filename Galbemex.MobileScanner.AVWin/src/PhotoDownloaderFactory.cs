namespace Galbemex.MobileScanner.AVWin
{
    /// <summary>
    /// Creates photo downloaders; it needs no connection settings.
    /// </summary>
    public class PhotoDownloaderFactory
    {
        public IPhotoDownloader Create()
        {
            return new PhotoDownloader();
        }
    }
}
