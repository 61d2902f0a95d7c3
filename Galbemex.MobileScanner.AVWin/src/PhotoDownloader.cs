using System;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Galbemex.MobileScanner.AVWin
{
    /// <summary>
    /// Downloads a photo from the URL the photo service gives and writes it to a file.
    /// </summary>
    public class PhotoDownloader : IPhotoDownloader
    {
        private static readonly HttpClient _httpClient = new HttpClient();

        /// <summary>
        /// Downloads <paramref name="url"/> to <paramref name="path"/>, overwriting the file.
        /// </summary>
        public void DownloadPhoto(String url, String path)
        {
            DownloadPhotoAsync(url, path).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Starts the download; <paramref name="callback"/> is called when it has ended, also when it failed.
        /// </summary>
        public IAsyncResult BeginDownloadPhoto(String url, String path, AsyncCallback callback, Object asyncState)
        {
            var source = new TaskCompletionSource<Object>(asyncState);
            DownloadPhotoAsync(url, path).ContinueWith(t =>
            {
                if (t.IsFaulted)
                {
                    source.SetException(t.Exception.InnerException);
                }
                else
                {
                    source.SetResult(null);
                }

                if (callback != null)
                {
                    callback(source.Task);
                }
            }, TaskScheduler.Default);
            return source.Task;
        }

        /// <summary>
        /// Ends the download; rethrows the exception it failed with.
        /// </summary>
        public void EndDownloadPhoto(IAsyncResult result)
        {
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }

            ((Task)result).GetAwaiter().GetResult();
        }

        private static async Task DownloadPhotoAsync(String url, String path)
        {
            if (String.IsNullOrEmpty(url))
            {
                throw new ArgumentNullException("url");
            }

            if (String.IsNullOrEmpty(path))
            {
                throw new ArgumentNullException("path");
            }

            HttpResponseMessage response;
            try
            {
                response = await _httpClient.GetAsync(url).ConfigureAwait(false);
            }
            catch (TaskCanceledException ex)
            {
                throw new TimeoutException(ex.Message, ex);
            }

            using (response)
            {
                if (!response.IsSuccessStatusCode)
                {
                    throw new MobileScannerException(String.Format(CultureInfo.InvariantCulture, "Download failed: {0} {1}", (int)response.StatusCode, response.ReasonPhrase));
                }

                Byte[] bytes = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                File.WriteAllBytes(path, bytes);
            }
        }
    }
}
