/*
 * Declares a Begin/End asynchronous contract for downloading a photo from a URL to a path.
 */
using System;

namespace Galbemex.MobileScanner
{
    public interface IPhotoDownloader
    {
        IAsyncResult BeginDownloadPhoto(String url, String path, AsyncCallback callback, Object asyncState);
        /// <summary>
        /// Completes a download begun by BeginDownloadPhoto, given its IAsyncResult.
        /// </summary>
        void EndDownloadPhoto(IAsyncResult result);
    }
}
