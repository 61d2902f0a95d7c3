# Galbemex.Digipoort.AVWin: a VAT return (OB aangifte) for Q1 2024 as XBRL; 2020-2025 read their taxonomy from the JSON.
new r Galbemex.Digipoort.AVWin.VatReport 2024 host/examples/digipoort-years.json
set r.Context.Identifier 123456789B01
set r.Context.StartDate 2024-01-01
set r.Context.EndDate 2024-03-31
set r.Unit.Currency EUR
set r.TaxData.SoftwarePackageName AVWin
set r.TaxData.SoftwarePackageVersion 1.0
call r.SetTaxDataProperty TaxedTurnoverSuppliesServicesGeneralTariff 1000
call r.SetTaxDataProperty ValueAddedTaxSuppliesServicesGeneralTariff 210
call r.SetTaxDataProperty ValueAddedTaxOnInput 50
call r.CreateDeclarant -> d
set d.ContactInitials J.
set d.NameContactSupplier Jansen
set d.TelephoneNumberContactSupplier 0201234567
call r.GenerateXbrl -> xbrl
print xbrl
print r.ErrorData
