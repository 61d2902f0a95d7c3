/*
 * Starts calls to the licensing administration web service without waiting for them, and lets
 * callers poll each one and then read its outcome as ResultData objects. Each start method builds
 * a fresh factory from the connection settings and the stored credentials, creates the
 * Administration proxy, builds the request and stores the returned task in that operation's field.
 * The Is...Completed properties wait on that task for at most 10 ms and rethrow its failure. The
 * result properties read the task only if it ran to completion, and otherwise return an empty
 * list, null or false. Callers must run the matching start method first, because each field is
 * unset until then.
 */
using System;
using System.Collections;
using DraneTia.Shared.Service;
using DraneTia.AVWin.Shared.ComInterop;
using DraneTia.AVWin.Shared.WebService;
using Galbemex.Licensing.LicensingAdministrationService;
using System.Security.Cryptography.X509Certificates;
using Galbemex.Licensing.AVWin.Properties;
using System.Threading.Tasks;

namespace Galbemex.Licensing.AVWin
{
  /// <summary>
  /// Web service client for calls to the Galbemex licensing administration service.
  /// </summary>
  public class AdministrationServiceClient : WebServiceClientBase, IAdministrationServiceClient
  {
    /// <summary>
    /// Each field keeps only the task of the latest call of its kind, so starting the same
    /// operation again replaces it and the earlier result can no longer be read.
    /// </summary>
    private Task<getLicensesResponse> _licenseRequestTask;
    private Task<getCustomersResponse> _customersRequestTask;
    private Task<getProductResponse> _productRequestTask;
    private Task<getPrimaryContactOfCustomerResponse> _primaryContactRequestTask;
    private Task<importOrUpdateUsersResponse> _importOrUpdateUsersTask;
    private Task<importOrUpdateLicensesResponse> _importOrUpdateLicensesTask;

    #region Properties

    /// <summary>
    /// Read by CreateServiceFactory on every start call, so a change here applies to the next call
    /// that is started, not to one already running.
    /// </summary>
    public string UserName { get; set; }

    public string Password { get; set; }

    #endregion

    #region WebServiceClientBase implementation
    
    /// <inheritdoc/>
    public override object CreateServiceFactory(object settings)
    {
      // A new factory is built on each start call, so every call picks up the current settings and
      // credentials; a settings object that is not ConnectionSettings fails the cast with
      // InvalidCastException.
      return new VlsServiceFactory(
        (ConnectionSettings)settings,
        new ServicesFaultExceptionResolver(),
        this.UserName,
        this.Password);
    }

    /// <inheritdoc/>
    public override object CreateService(object factory)
    {
      if (factory == null) throw new ArgumentNullException("factory");
      // The cast requires the object returned by CreateServiceFactory; any other factory type
      // throws InvalidCastException here.
      return ((ServiceFactory<ConnectionSettings>)factory).CreateService<LicensingAdministrationService.Administration>("AdministrationService");
    }
    
    /// <inheritdoc/>
    public override void HandleError(ErrorData errorData, Exception ex)
    {
      if (errorData == null) throw new ArgumentNullException("errorData");
      if (ex == null) throw new ArgumentNullException("ex");
      // Only LicensingException fills errorData; any other exception leaves errorData as the base
      // class passed it in.
      LicensingException licenseException = ex as LicensingException;

      if (licenseException != null)
      {
        errorData.ErrorNumber = (int)WebServiceClientError.ServiceError;
        errorData.Message = ex.Message;
        errorData.Details = ex.ToString();
      }
    }

    /// <inheritdoc />
    public bool IsGetLicenseCompleted
    {
      get
      {
        try
        {
          // Wait(10) returns false while the call is still running and true once it has succeeded;
          // a faulted or cancelled task makes Wait throw AggregateException instead.
          return _licenseRequestTask.Wait(10);
        }
        catch (AggregateException ex)
        {
          // Flatten merges nested AggregateExceptions, and InnerException is the first of them, so
          // the caller gets the service's own exception rather than the wrapper.
          throw ex.Flatten().InnerException;
        }
      }
    }

    /// <inheritdoc />
    public bool IsGetCustomersCompleted
    {
      get
      {
        try
        {
          return _customersRequestTask.Wait(10);
        }
        catch (AggregateException ex)
        {
          throw ex.Flatten().InnerException;
        }
      }
    }

    /// <inheritdoc />
    public bool IsGetProductCompleted
    {
      get
      {
        try
        {
          return _productRequestTask.Wait(10);
        }
        catch (AggregateException ex)
        {
          throw ex.Flatten().InnerException;
        }
      }
    }

    /// <inheritdoc />
    public bool IsGetPrimaryContactOfCustomerCompleted
    {
      get
      {
        try
        {
          return _primaryContactRequestTask.Wait(10);
        }
        catch (AggregateException ex)
        {
          throw ex.Flatten().InnerException;
        }
      }
    }

    /// <inheritdoc />
    public bool IsImportOrUpdateUsersCompleted
    {
      get
      {
        try
        {
          return _importOrUpdateUsersTask.Wait(10);
        }
        catch (AggregateException ex)
        {
          throw ex.Flatten().InnerException;
        }
      }
    }

    /// <inheritdoc />
    public bool IsImportOrUpdateLicensesCompleted
    {
      get
      {
        try
        {
          return _importOrUpdateLicensesTask.Wait(10);
        }
        catch (AggregateException ex)
        {
          throw ex.Flatten().InnerException;
        }
      }
    }

    /// <inheritdoc />
    public ArrayList GetLicenseResult
    {
      get
      {
        ArrayList response = new ArrayList();

        // The status check keeps Result from blocking on a running task or throwing on a faulted
        // one; both cases give an empty list.
        if (_licenseRequestTask.Status == TaskStatus.RanToCompletion)
        {
          if (_licenseRequestTask.Result.@return != null)
          {
            // Move through the license and create a result data object.
            for (int i = 0; i < _licenseRequestTask.Result.@return.Length; i++)
            {
              // Each returned element becomes one ResultData, so three licenses yield a list of
              // three entries in service order.
              response.Add(new ResultData(_licenseRequestTask.Result.@return[i]));
            }
          }
        }

        return response;
      }
    }

    /// <inheritdoc />
    public ArrayList GetCustomerResult
    {
      get
      {
        ArrayList response = new ArrayList();

        if (_customersRequestTask.Status == TaskStatus.RanToCompletion)
        {
          if (_customersRequestTask.Result.@return != null)
          {
            // No match leaves customers null (an empty array is not sent), which reads as no customer.
            foreach (customerDto customer in _customersRequestTask.Result.@return.customers ?? new customerDto[0])
            {
              response.Add(new ResultData(customer));
            }
          }
        }

        return response;
      }
    }

    /// <inheritdoc />
    public ResultData GetProductResult
    {
      get
      {
        // Stays null when the call has not completed successfully or the service returned no
        // response body.
        ResultData result = null;
        if (_productRequestTask.Status == TaskStatus.RanToCompletion)
        {
          if (_productRequestTask.Result.@return != null)
          {
            // Only the productDto member of the response is wrapped, not the whole response.
            result = new ResultData(_productRequestTask.Result.@return.productDto);
          }
        }

        return result;
      }
    }

    /// <inheritdoc />
    public ResultData GetPrimaryContactOfCustomerResult
    {
      get
      {
        ResultData result = null;
        if (_primaryContactRequestTask.Status == TaskStatus.RanToCompletion)
        {
          if (_primaryContactRequestTask.Result.@return != null)
          {
            // The whole response object is wrapped here, unlike GetProductResult, which unwraps a
            // member.
            result = new ResultData(_primaryContactRequestTask.Result.@return);
          }
        }

        return result;
      }
    }

    /// <inheritdoc />
    public ArrayList GetImportOrUpdateUsersResult
    {
      get
      {
        ArrayList response = new ArrayList();

        if (_importOrUpdateUsersTask.Status == TaskStatus.RanToCompletion)
        {
          if (_importOrUpdateUsersTask.Result.@return != null)
          {
            // Move through the users and create a result data object.
            for (int i = 0; i < _importOrUpdateUsersTask.Result.@return.Length; i++)
            {
              // One ResultData per returned element, in the order the service returned them.
              response.Add(new ResultData(_importOrUpdateUsersTask.Result.@return[i]));
            }
          }
        }

        return response;
      }
    }

    /// <inheritdoc />
    public bool ImportOrUpdateLicensesResult
    {
      get
      {
        // Only the task status is checked: the response content is never examined, and a running,
        // faulted or cancelled task all give false.
        if (_importOrUpdateLicensesTask.Status == TaskStatus.RanToCompletion)
        {
          return true;
        }

        return false;
      }
    }
    
    /// <inheritdoc />
    public void GetLicense(object connectionSettings, getLicensesRequest request)
    {
      // CreateServiceFactory and CreateService are virtual, so the null checks guard overrides;
      // each start method repeats this same setup.
      object factory = this.CreateServiceFactory(connectionSettings);
      if (factory == null)
        throw new InvalidOperationException("CreateServiceFactory must return a factory object.");
      Administration service = (Administration)this.CreateService(factory);
      if (service == null)
        throw new InvalidOperationException("CreateService must return a service object.");

      // The task is stored, not awaited, so the method returns at once and completion is seen
      // through IsGetLicenseCompleted.
      this._licenseRequestTask = service.getLicensesAsync(request);
    }

    /// <inheritdoc />
    public void GetCustomers(object connectionSettings, string distributorName, string erpCustomerId)
    {
      object factory = this.CreateServiceFactory(connectionSettings);
      if (factory == null)
        throw new InvalidOperationException("CreateServiceFactory must return a factory object.");
      Administration service = (Administration)this.CreateService(factory);
      if (service == null)
        throw new InvalidOperationException("CreateService must return a service object.");

      // The search has a single condition that matches on erpCustomerId alone.
      customerDto customerConditions = new customerDto();
      customerConditions.erpCustomerId = erpCustomerId;

      // The page holds at most two customers, starting at index 0; by the XmlSerializer
      // ...Specified convention, maxResults and startIndex are sent only because their flags are
      // true.
      customersSearchRequest customersSearch = new customersSearchRequest()
      {
        distributorName = distributorName,
        customerConditions = new customerDto[1],
        maxResults = 2,
        maxResultsSpecified = true,
        startIndex = 0,
        startIndexSpecified = true
      };

      customersSearch.customerConditions[0] = customerConditions;

      getCustomersRequest request = new getCustomersRequest(customersSearch);

      this._customersRequestTask = service.getCustomersAsync(request);
    }

    /// <inheritdoc />
    public void GetProduct(object connectionSettings, string distributorName, string erpProductId)
    {
      object factory = this.CreateServiceFactory(connectionSettings);
      if (factory == null)
        throw new InvalidOperationException("CreateServiceFactory must return a factory object.");
      Administration service = (Administration)this.CreateService(factory);
      if (service == null)
        throw new InvalidOperationException("CreateService must return a service object.");

      // The product is looked up by erpProductId alone, within the given distributor.
      productDto product = new productDto() { erpProductId = erpProductId };
      getProductRequest request = new getProductRequest(distributorName, product);

      this._productRequestTask = service.getProductAsync(request);
    }

    /// <inheritdoc />
    public bool GetPrimaryContactOfCustomer(object connectionSettings, string odpCustomerId)
    {
      object factory = this.CreateServiceFactory(connectionSettings);
      if (factory == null)
        throw new InvalidOperationException("CreateServiceFactory must return a factory object.");
      Administration service = (Administration)this.CreateService(factory);
      if (service == null)
        throw new InvalidOperationException("CreateService must return a service object.");

      long customerId;
      // A null, empty, non-numeric or out-of-range id returns false and starts no call. The
      // previous task stays in the field, so the result properties still describe the earlier
      // call. For example, "12345" starts a call and "12a" does not.
      if (long.TryParse(odpCustomerId, out customerId))
      {
        getPrimaryContactOfCustomerRequest request = new getPrimaryContactOfCustomerRequest(customerId);
        this._primaryContactRequestTask = service.getPrimaryContactOfCustomerAsync(request);
        return true;
      }

      return false;
    }

    /// <inheritdoc />
    public void ImportOrUpdateUsers(object connectionSettings, ArrayList users, ArrayList roles)
    {
      // Both lists are checked before any factory or service is created.
      if (users == null) throw new ArgumentNullException("users");
      if (roles == null) throw new ArgumentNullException("roles");

      object factory = this.CreateServiceFactory(connectionSettings);
      if (factory == null)
        throw new InvalidOperationException("CreateServiceFactory must return a factory object.");
      Administration service = (Administration)this.CreateService(factory);
      if (service == null)
        throw new InvalidOperationException("CreateService must return a service object.");

      // Every user gets the same role names. ToArray throws InvalidCastException if roles holds
      // anything other than strings, and the foreach throws the same if users holds any other
      // type.
      foreach (importOrUpdateUser user in users)
      {
        user.activateRoles = (string[])roles.ToArray(typeof(string));
      }

      // The users are sent in one request, in list order, after their roles have been set on the
      // caller's own objects.
      var request = new importOrUpdateUsersRequest(
        (importOrUpdateUser[])users.ToArray(typeof(importOrUpdateUser)));

      this._importOrUpdateUsersTask = service.importOrUpdateUsersAsync(request);
    }

    /// <inheritdoc />
    public void ImportOrUpdateLicenses(
      object connectionSettings,
      string distributorName, 
      string systemOfOrigin,
      license updateLicense,
      ArrayList products)
    {
      if (updateLicense == null) throw new ArgumentNullException("updateLicense");
      if (products == null) throw new ArgumentNullException("products");

      object factory = this.CreateServiceFactory(connectionSettings);
      if (factory == null)
        throw new InvalidOperationException("CreateServiceFactory must return a factory object.");
      Administration service = (Administration)this.CreateService(factory);
      if (service == null)
        throw new InvalidOperationException("CreateService must return a service object.");

      // This overwrites licenseProducts on the caller's license object. A products element that is
      // not a licenseProduct throws InvalidCastException.
      updateLicense.licenseProducts = (licenseProduct[])products.ToArray(typeof(licenseProduct));
      // The request carries a batch of exactly one license, the one passed in.
      importOrUpdateLicensesInput licenseData = new importOrUpdateLicensesInput()
      {
        distributorName = distributorName,
        systemOfOrigin = systemOfOrigin,
        licenses = new license[1]
      };

      licenseData.licenses[0] = updateLicense;

      var request = new importOrUpdateLicensesRequest(licenseData);

      this._importOrUpdateLicensesTask = service.importOrUpdateLicensesAsync(request);
    }

    /// <inheritdoc />
    public override void RegisterTypes(TypeFactory typeFactory)
    {
      if (typeFactory == null) throw new ArgumentNullException("typeFactory");

      // Need to convert long to string as DraneTia doesn't
      // have a numeric "long" type.
      var convert = new Action<object, ArrayList>((value, result) => { result.Add(value.ToString()); });
      // The lambda appends value.ToString() to the result list, so a long of 42 reaches the caller
      // as the string "42".
      typeFactory.RegisterType(typeof(long).FullName, null, convert);
    }

    #endregion
  }
}
