# Galbemex.Digipoort.AVWin: build a VAT return, deliver it to the Digipoort stand-in with the test client certificate, read its statuses.
new r Galbemex.Digipoort.AVWin.VatReport 2024 host/examples/digipoort-years.json
set r.Context.Identifier 123456789B01
set r.Context.StartDate 2024-01-01
set r.Context.EndDate 2024-03-31
set r.Unit.Currency EUR
set r.TaxData.SoftwarePackageName AVWin
set r.TaxData.SoftwarePackageVersion 1.0
call r.SetTaxDataProperty ValueAddedTaxSuppliesServicesGeneralTariff 210
call r.SetTaxDataProperty ValueAddedTaxOnInput 50
call r.CreateDeclarant -> d
set d.NameContactSupplier Jansen
call r.GenerateXbrl -> xbrl
new cert "System.Security.Cryptography.X509Certificates.X509Certificate2, System.Security.Cryptography" stubs/certs/digipoort-client.pfx
new b Galbemex.Digipoort.AVWin.ConnectionSettingsBuilder
call b.SetSetting BaseAddresses https://127.0.0.1:8443/wus/2.0
call b.BuildConnectionSettings -> settings
static Galbemex.Digipoort.DeliveryService.DeliveryRequestFactory.CreateRequest SalesTax Fiscal 123456789B01 $xbrl -> request
new delivery Galbemex.Digipoort.AVWin.DigipoortDeliveryService
call delivery.Deliver $cert $settings $request -> response
print response
print response.Status
call response.Id.ToString -> kenmerk
new status Galbemex.Digipoort.AVWin.DigipoortStatusService
call status.GetStatusesById $cert $settings $kenmerk -> statuses
print statuses
