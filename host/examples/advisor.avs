# Galbemex.Advisor.AVWin (SOAP): sign in, pick a company, get a session key, import two customers
# (the second one invalid) and fetch the invoice bases. Each job is Begin / wait IsCompleted / End.
new b Galbemex.Advisor.AVWin.ConnectionSettingsBuilder
call b.SetSetting BaseAddress https://127.0.0.1:8443/
call b.BuildConnectionSettings -> cs
new ib Galbemex.Advisor.AVWin.InvoiceBasisService

new auth Galbemex.Advisor.AVWin.AuthenticationService
call auth.BeginGetCompanies $cs anna Secret-1 "" -> e
wait auth.IsCompleted
new companies System.Collections.ArrayList
call auth.EndGetCompanies $companies -> e
print e.ErrorNumber
print companies
call ib.GetListItem $companies 0 -> company
call ib.GetStringValue $company Id -> cid
call ib.GetStringValue $company IdentityProvider -> idp

call auth.BeginGetSessionKey $cs anna Secret-1 $cid $idp -> e
wait auth.IsCompleted
new keys System.Collections.ArrayList
call auth.EndGetSessionKey $keys -> e
call ib.GetListItem $keys 0 -> key
call auth.BeginPing $cs anna $cid $key $idp -> e
wait auth.IsCompleted
new ping System.Collections.ArrayList
call auth.EndPing $ping -> e
print ping

new imp Galbemex.Advisor.AVWin.ImportService
new c1 Galbemex.Advisor.ImportService.Customer
set c1.Name "Kaasboer Visser"
set c1.Number 2001
set c1.InvoiceAddressCountryAlpha3 XYZ
call imp.AddCustomer $c1
new c2 Galbemex.Advisor.ImportService.Customer
set c2.Name "No Number Ltd"
call imp.AddCustomer $c2
call imp.BeginImportCustomers $cs anna $cid $key $idp -> e
wait imp.IsCompleted
new log System.Collections.ArrayList
call imp.EndImportCustomers $log -> e
print log

call ib.BeginAvailableInvoiceBasis $cs anna $cid $key $idp false 0 -> e
wait ib.IsCompleted
new available System.Collections.ArrayList
call ib.EndAvailableInvoiceBasis $available -> e
print available
call ib.BeginGetInvoiceBasis $cs anna $cid $key $idp false 0 -> e
wait ib.IsCompleted
new bases System.Collections.ArrayList
call ib.EndGetInvoiceBasis $bases -> e
print e.ErrorNumber
call ib.GetListItem $bases 0 -> highest
print highest
call ib.GetListItem $bases 1 -> invoices
call ib.GetListCount $invoices
call ib.GetListItem $invoices 0 -> invoice
print invoice
print invoice.Customer
print invoice.Lines
