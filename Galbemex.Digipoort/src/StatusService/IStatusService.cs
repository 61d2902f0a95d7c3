using System;
using System.Collections.Generic;

namespace Galbemex.Digipoort.StatusService
{
    /// <summary>
    /// The Status service provides information about a previously delivered message/file.
    /// </summary>
    public interface IStatusService : IDisposable
    {
        /// <summary>
        /// Gets delivery message statuses.
        /// </summary>
        /// <param name="id">
        /// The message/file identifier.
        /// </param>
        /// <returns>
        /// A collection of status items.
        /// </returns>
        IEnumerable<Status> GetStatusesById(string id);

        /// <summary>
        /// Initiates an asynchronous call to the <see cref="GetStatusesById"/> operation.
        /// </summary>
        /// <param name="id">
        /// The message/file identifier
        /// </param>
        /// <param name="callback">
        /// The delegate that is called when the asynchronous operation completes.
        /// </param>
        /// <returns>
        /// The <see cref="IAsyncResult"/> object that represents the asynchronous operation.
        /// </returns>
        IAsyncResult BeginGetStatusesById(string id, AsyncCallback callback);

        /// <summary>
        /// Completes an asynchronous call to the <see cref="GetStatusesById"/> operation.
        /// </summary>
        /// <param name="result">
        /// The asynchronous result.
        /// </param>
        /// <returns>
        /// The statuses.
        /// </returns>
        IEnumerable<Status> EndGetStatusesById(IAsyncResult result);
    }
}
