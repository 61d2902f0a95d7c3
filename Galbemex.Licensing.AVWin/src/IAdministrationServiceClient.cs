/*
 * Declares the start-then-poll contract of the administration client. A start method launches a
 * call. The matching Is...Completed property reports when it has finished, and the matching result
 * property then reads its outcome. The ArrayList and object parameters keep the members in types
 * the COM interop layer imported here can pass.
 */
using System.Collections;
using DraneTia.Shared.Service;
using DraneTia.AVWin.Shared.ComInterop;
using DraneTia.AVWin.Shared.WebService;
using Galbemex.Licensing.LicensingAdministrationService;

namespace Galbemex.Licensing.AVWin
{
  /// <summary>
  /// Proxy interface for the Galbemex administration web service client.
  /// </summary>
  public interface IAdministrationServiceClient
  {
    string UserName { get; set; }
    string Password { get; set; }

    bool IsGetLicenseCompleted { get; }
    bool IsGetCustomersCompleted { get; }
    bool IsGetProductCompleted { get; }
    bool IsGetPrimaryContactOfCustomerCompleted { get; }
    bool IsImportOrUpdateUsersCompleted { get; }
    bool IsImportOrUpdateLicensesCompleted { get; }

    ArrayList GetLicenseResult { get; }
    ArrayList GetCustomerResult { get; }
    ResultData GetProductResult { get; }
    ResultData GetPrimaryContactOfCustomerResult { get; }
    ArrayList GetImportOrUpdateUsersResult { get; }
    bool ImportOrUpdateLicensesResult { get; }

    void GetLicense(object connectionSettings, getLicensesRequest request);
    void GetCustomers(object connectionSettings, string distributorName, string erpCustomerId);
    void GetProduct(object connectionSettings, string distributorName, string erpProductId);
    /// <summary>
    /// Unlike the other start methods, this one returns whether a call was started, so a false
    /// means there is nothing to poll.
    /// </summary>
    bool GetPrimaryContactOfCustomer(object connectionSettings, string odpCustomerId);
    void ImportOrUpdateUsers(object connectionSettings, ArrayList users, ArrayList roles);
    void ImportOrUpdateLicenses(
      object connectionSettings, 
      string distributorName, 
      string systemOfOrigin, 
      license updateLicense, 
      ArrayList products);
  }
}
