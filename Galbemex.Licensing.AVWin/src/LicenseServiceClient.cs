/*
 * Creates licenses through the licensing license service using the same start-then-poll pattern.
 * CreateLicense attaches the products to the request, starts createLicenseAsync and keeps the
 * task. IsTaskCompleted polls it for up to 10 ms, and TaskResult wraps the response in ResultData.
 * Unlike the administration client, building the factory requires a non-empty UserName.
 */
using DraneTia.AVWin.Shared.ComInterop;
using DraneTia.AVWin.Shared.WebService;
using DraneTia.Shared.Service;
using System;
using System.Collections;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using Galbemex.Licensing.AVWin.Properties;
using Galbemex.Licensing.LicensingLicenseService;

namespace Galbemex.Licensing.AVWin
{
  /// <summary>
  /// Web service client for calls to the Galbemex licensing license service.
  /// </summary>
  public class LicenseServiceClient : WebServiceClientBase
  {
    #region Members

    private Task<createLicenseResponse> _licenseCreateTask;
    
    #endregion

    #region Properties

    public string UserName { get; set; }

    public string Password { get; set; }

    #endregion

    #region WebServiceClientBase implementation
    
    /// <inheritdoc/>
    public override object CreateServiceFactory(object settings)
    {
      // A null or empty UserName stops the call before any factory exists; Password is not
      // checked.
      if (string.IsNullOrEmpty(UserName))
          throw new InvalidOperationException("UserName must first be specified.");

      return new VlsServiceFactory(
        (ConnectionSettings)settings,
        new ServicesFaultExceptionResolver(),
        this.UserName,
        this.Password);
    }

    /// <inheritdoc/>
    public override object CreateService(object factory)
    {
      return ((ServiceFactory<ConnectionSettings>)factory).CreateService<LicensingLicenseService.License>("LicenseService");
    }
    
    /// <inheritdoc/>
    public override void HandleError(ErrorData errorData, Exception ex)
    {
      if (errorData == null) throw new ArgumentNullException("errorData");
      if (ex == null) throw new ArgumentNullException("ex");
      LicensingException licenseException = ex as LicensingException;
    
      if (licenseException != null)
      {
        errorData.ErrorNumber = (int)WebServiceClientError.ServiceError;
              errorData.Message = ex.Message;
              errorData.Details = ex.ToString();
      }
    }
    
    /// <inheritdoc />
    public bool IsTaskCompleted
    {
      get 
      {
                try
                {
                    // A finished task returns true and a running one false; a faulted or cancelled
                    // task throws instead of returning.
                    return _licenseCreateTask.Wait(10);
                }
                catch (AggregateException ex)
                {
                    // Only one level is unwrapped, without Flatten, so a nested AggregateException
                    // would reach the caller still wrapped.
                    throw ex.InnerException;
                }
      }
    }
    
        /// <inheritdoc />
    public ResultData TaskResult
    {
      get
      {
                // There is no status check, so reading this before the call finishes blocks until
                // it does, and a failed call throws AggregateException.
                return new ResultData(_licenseCreateTask.Result.@return);
      }
    }

    /// <inheritdoc />
    public void CreateLicense(object connectionSettings, createLicenseRequest1 request, ArrayList products)
    {
      if (request == null) throw new ArgumentNullException("request");
      if (products == null) throw new ArgumentNullException("products");

      object factory = this.CreateServiceFactory(connectionSettings);
      if (factory == null)
        throw new InvalidOperationException("CreateServiceFactory must return a factory object.");
      License service = (License)this.CreateService(factory);
      if (service == null)
        throw new InvalidOperationException("CreateService must return a service object.");

      // This overwrites licenseProducts on the caller's request object; any element that is not a
      // licenseProduct throws InvalidCastException.
      request.createLicenseRequest.licenseProducts = (licenseProduct[])products.ToArray(typeof(licenseProduct));
      
      this._licenseCreateTask = service.createLicenseAsync(request);
    }
    
    /// <inheritdoc />
    public override void RegisterTypes(TypeFactory typeFactory)
    {
    }
    #endregion
  }
}
