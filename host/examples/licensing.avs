# Galbemex.Licensing.AVWin: import a licence with two products, look up the customer, the product and the licences, create a licence.
new b Galbemex.Licensing.AVWin.ConnectionSettingsBuilder
call b.SetSetting BaseAddress https://127.0.0.1:8443/licensing/
call b.BuildSettings -> s
new c Galbemex.Licensing.AVWin.AdministrationServiceClient
set c.UserName avwin
set c.Password licensing-secret
new lic Galbemex.Licensing.LicensingAdministrationService.license
new products System.Collections.ArrayList
new p Galbemex.Licensing.LicensingAdministrationService.licenseProduct
call products.Add $p -> i
call products.Add $p -> i
call c.ImportOrUpdateLicenses $s DIST-1 ERP $lic $products
wait c.IsImportOrUpdateLicensesCompleted
print c.ImportOrUpdateLicensesResult
call c.GetCustomers $s DIST-1 C-100
wait c.IsGetCustomersCompleted
call c.GetCustomerResult.get_Item 0 -> customer
call customer.GetValue erpCustomerId
call c.GetProduct $s DIST-1 P-20
wait c.IsGetProductCompleted
call c.GetProductResult.GetValue erpProductId
new q Galbemex.Licensing.LicensingAdministrationService.getLicensesRequest
set q.distributorName DIST-1
call c.GetLicense $s $q
wait c.IsGetLicenseCompleted
print c.GetLicenseResult.Count
new l Galbemex.Licensing.AVWin.LicenseServiceClient
set l.UserName avwin
set l.Password licensing-secret
new request Galbemex.Licensing.LicensingLicenseService.createLicenseRequest1
new record Galbemex.Licensing.LicensingLicenseService.createLicenseRequest
set request.createLicenseRequest $record
new newProducts System.Collections.ArrayList
new np Galbemex.Licensing.LicensingLicenseService.licenseProduct
call newProducts.Add $np -> i
call l.CreateLicense $s $request $newProducts
wait l.IsTaskCompleted
call l.TaskResult.GetDetailCount licenseProducts
