/*
 * Connects the shared web service client base to the photo web service. CreateServiceFactory turns
 * the settings object into a factory paired with a fault resolver, and CreateService uses that
 * factory to build the photo service at "PhotoService.svc". The object CreateServiceFactory
 * returns is the one CreateService expects. Mobile scanner exceptions are copied into the caller's
 * error record.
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
    public class MobileScannerServiceClient : WebServiceClientBase
    {
        /// <summary>
        /// The settings must be a ConnectionSettings, or the cast throws InvalidCastException.
        /// </summary>
        public override object CreateServiceFactory(object settings)
        {
            return new ServiceFactory<ConnectionSettings>(
                (ConnectionSettings) settings,
                new ServicesFaultExceptionResolver()
            );
        }

        /// <summary>
        /// Any factory other than the one CreateServiceFactory returns fails this cast.
        /// </summary>
        public override object CreateService(object factory)
        {
            return ((ServiceFactory<ConnectionSettings>) factory).CreateService<DraneTiaPhotoService>(
                "PhotoService.svc"
            );
        }

        public override void HandleError(DraneTia.AVWin.Shared.ComInterop.ErrorData errorData, Exception ex)
        {
            if (errorData == null) throw new ArgumentNullException("errorData");
            if (ex == null) throw new ArgumentNullException("ex");

            // Only MobileScannerException fills in the record. Other exceptions leave errorData as
            // it was.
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
