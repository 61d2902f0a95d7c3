# Galbemex.AutoReport: build a VAT report, send it for a company the access point knows (seed: 87654321), then
# register the application and two companies. The access point's licence check refuses every key
# here, so the last line fails with "Unauthorized - Unauthorized" (exit code 1).
new s Galbemex.AutoReport.RequestSetting
set s.BaseAddress https://127.0.0.1:8443/autoreport/ap
set s.AcsBaseAddress https://127.0.0.1:8443/autoreport/acs
set s.RequestTimeout 00:00:30
new r Galbemex.AutoReport.Reports.VatUploadRequest
set r.Header.CountryCode NL
set r.Header.CompanyName "Voorbeeld BV"
set r.Header.Period.Start 2026-01-01
set r.Header.Period.End 2026-03-31
call r.AddVatCode 1a 1000
call r.AddVatCode 5b 210
new rc Galbemex.AutoReport.ReportCreator
call rc.Create $r -> xml
print xml
new c Galbemex.AutoReport.AutoReportClient
call c.SendMessage $s $xml AVWIN 87654321
new a Galbemex.AutoReport.Register.Company
set a.ExternalId C1
set a.Name "Test BV"
set a.OrganizationNumber 12345678
new b Galbemex.AutoReport.Register.Company
set b.ExternalId C2
set b.Name "Tweede BV"
set b.OrganizationNumber 23456789
new cs Galbemex.AutoReport.Register.AutoReportCompanies
call cs.AddCompany $a
call cs.AddCompany $b
call c.RegisterCompanies $s LICENCE-KEY CODE $cs 1.0.0
