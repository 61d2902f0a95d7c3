# Galbemex.Digipoort.AVWin: an ICP opgaaf for Q1 2026 as XBRL: one context per customer (its country and VAT number), one line each.
new r Galbemex.Digipoort.AVWin.EUReport 2026 host/examples/digipoort-years.json
set r.Context.Identifier 123456789B01
set r.Context.StartDate 2026-01-01
set r.Context.EndDate 2026-03-31
set r.Unit.Currency EUR
set r.TaxData.SoftwarePackageName AVWin
set r.TaxData.SoftwarePackageVersion 1.0
set r.TaxData.NameContactSupplier Jansen
call r.GetCommunityType supplies -> supplies
call r.GetCommunityType services -> services
call r.AddContext -> fr
set fr.CountryCode FR
set fr.VatNumber 23334175221
call r.AddElement $fr -> line1
set line1.CountryCode FR
set line1.VatIdentificationNumberNational 23334175221
set line1.Amount 12500
set line1.IntraCommunityType $supplies
call r.AddContext -> de
set de.CountryCode DE
set de.VatNumber 811907980
call r.AddElement $de -> line2
set line2.CountryCode DE
set line2.VatIdentificationNumberNational 811907980
set line2.Amount 800
set line2.IntraCommunityType $services
call r.GenerateXbrl -> xbrl
print xbrl
print r.ErrorData
