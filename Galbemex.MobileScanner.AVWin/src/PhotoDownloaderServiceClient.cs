/*
 * Plugs a photo downloader into the shared web service client base. CreateServiceFactory ignores
 * the settings it receives and returns a new PhotoDownloaderFactory on each call. CreateService
 * casts that factory back and asks its Create for the service object. Mobile scanner exceptions
 * are copied into the error record.
 */
using System;
using System.Net.Security;
using DraneTia.AVWin.Shared;
using DraneTia.AVWin.Shared.ComInterop;
using DraneTia.AVWin.Shared.WebService;
using DraneTia.Shared.Service;
using DraneTia.Shared.Utilities;
using Galbemex.MobileScanner.PhotoService;

namespace Galbemex.MobileScanner.AVWin
{
    public class PhotoDownloaderServiceClient : WebServiceClientBase
    {
        public override object CreateServiceFactory(object settings)
        {
            return new PhotoDownloaderFactory();
        }

        /// <summary>
        /// The factory must be the PhotoDownloaderFactory returned by CreateServiceFactory, or the
        /// cast throws.
        /// </summary>
        public override object CreateService(object factory)
        {
            return ((PhotoDownloaderFactory)factory).Create();
        }

        public override void HandleError(DraneTia.AVWin.Shared.ComInterop.ErrorData errorData, Exception ex)
        {
            if (errorData == null) throw new ArgumentNullException("errorData");
            if (ex == null) throw new ArgumentNullException("ex");

            // Exceptions of other types leave errorData unchanged.
            if (ex is MobileScannerException)
            {
                errorData.ErrorNumber = (int)WebServiceClientError.ServiceError;
                errorData.Message = ex.Message;
                errorData.Details = ex.ToString();
            }
        }

        /// <summary>
        /// No types are registered.
        /// </summary>
        public override void RegisterTypes(TypeFactory typeFactory)
        {
        }
    }
}
