# DraneTia.EBanking.AVWin: e-banking against the eBanking stand-in (https://127.0.0.1:8443/ebanking/).
# 1. Connection settings.
new b DraneTia.EBanking.AVWin.ConnectionSettingsBuilder
print b.Settings
call b.SetSetting BaseAddress https://127.0.0.1:8443/ebanking/
call b.BuildConnectionSettings -> s
print s
# 2. Licence activation: a licence check, so the stand-in refuses it (InvalidAccountOrLicense, empty certificateData).
#    The later jobs use the client certificate of licence EB-1001 from stubs/certs/ebanking-client.p12.txt.
new r DraneTia.EBanking.AVWin.Registration $s
call r.AuthenticateAndRegisterToEBanking CN=EB-1001 EB-1001 secret certificateData -> e
print e.ErrorNumber
static System.Convert.ToString MIID1wIBAzCCA9AGCSqGSIb3DQEHAaCCA8EEggO9MIIDuTCCAtoGCSqGSIb3DQEHAaCCAssEggLHMIICwzCCAr8GCyqGSIb3DQEMCgEDoIIChzCCAoMGCiqGSIb3DQEJFgGgggJzBIICbzCCAmswggFToAMCAQICFARtySJI0xLq5ErjXlSce2jU0MOLMA0GCSqGSIb3DQEBCwUAMCQxIjAgBgNVBAMMGUJhY2tlbmQgU3RhbmQtaW5zIFRlc3QgQ0EwHhcNMjYxMjEzMTMxNTQwWhcNMzYxMjEwMTMxNTQwWjASMRAwDgYDVQQDDAdFQi0xMDAxMFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEesuNS6NOARtvvraQQreEicVdLWeBM7P1dgY/HSlM5xGlfivEyumZZar3ggAfyrmnrf/bVCAYzz9VmMtGIBV50KNyMHAwEwYDVR0lBAwwCgYIKwYBBQUHAwIwDgYDVR0PAQH/BAQDAgeAMAkGA1UdEwQCMAAwHQYDVR0OBBYEFNYNlpFa3urHq/RbdWKHxnYY6np3MB8GA1UdIwQYMBaAFBlVkCReysc5lINsHPKsvTWkzOEKMA0GCSqGSIb3DQEBCwUAA4IBAQAhHpjXXy4V2AIo+FBXI2Yom60rHPND0eC6H2HSc5fXpABAXCEFlAasp5YYtMdlvIcS3r/6tnXApsykZq/UyZGWq5ovIGqXBwxj+JAHr2pZH/htuiKFLlK3+JV5yFpBwquHn35B0VBJqWiIY/INekmZirNePuD8TY5SdDqhE3arlckHiCltjTQ4WRw0JV3iJntSt6Nfp//C2ML/CNZa6ZO0WFakGoblf/E9mhnNdeCK7tOFRFXnPNNk4rvuCRLXFdk6TNwXUKzunOjkZWWTE9+cgUIdV2vT//X+lhL0x2xZ5YMe25Q7Xh3x/VVvL5WbHdjnoilW/4Sw0voKCf2qxGWhMSUwIwYJKoZIhvcNAQkVMRYEFPLRFEcSZX1mhn2gyNLoDUplgQbzMIHYBgkqhkiG9w0BBwGggcoEgccwgcQwgcEGCyqGSIb3DQEMCgEBoIGKMIGHAgEAMBMGByqGSM49AgEGCCqGSM49AwEHBG0wawIBAQQg3oGdkr8vaBRc6a+7ZYHpBjQlhbkMBMlVWP1uty0wXMGhRANCAAR6y41Lo04BG2++tpBCt4SJxV0tZ4Ezs/V2Bj8dKUznEaV+K8TK6ZllqveCAB/Kuaet/9tUIBjPP1WYy0YgFXnQMSUwIwYJKoZIhvcNAQkVMRYEFPLRFEcSZX1mhn2gyNLoDUplgQbz -> cert
# 3. Pre-registration and consent renewal of an account; each returns the new registration id.
new p DraneTia.EBanking.AVWin.AwinPreRegistrationData
set p.License EB-1001
set p.BankAccountNumber NL62TEST0987654321
set p.CompanyName "Test Trading BV"
set p.ContactName "T. Tester"
set p.CocNumber 12345678
set p.EmailAddress info@trading.test
call r.PreRegistration CN=EB-1001 $p preRegistrationId -> e
print e.ErrorNumber
new w DraneTia.EBanking.AVWin.AvwinRenewalData
set w.License EB-1001
set w.BankAccountNumber NL62TEST0987654321
set w.CompanyName "Test Trading BV"
set w.ContactName "T. Tester"
set w.CocNumber 12345678
set w.EmailAddress info@trading.test
set w.Psd2RegistrationId $preRegistrationId
call r.ConsentRenewal CN=EB-1001 $w preRegistrationId -> e
print e.ErrorNumber
# 4. New transactions of an account: AVWin knows 2024 number 1, so five of the six are new.
new a System.Collections.ArrayList
call a.Add NL13TEST0123456789 -> i
new t DraneTia.EBanking.AVWin.AVWinTransactionIdentifier
set t.TransactionDate 2024-03-01
set t.TransactionNumber 1
set t.BankAccountNumber NL13TEST0123456789
new k System.Collections.ArrayList
call k.Add $t -> i
new n System.Collections.ArrayList
new c DraneTia.EBanking.AVWin.AVWinTransactionsClient
call c.RetrieveNewTransactionsCount $s $cert EB-1001 2024-01-01 2025-12-31 $a $k $n -> e
print n
new n System.Collections.ArrayList
call c.RetrieveNewTransactions $s $cert EB-1001 2024-01-01 2025-12-31 $a $k $n -> e
print n
# 5. New bank statements of 2025 (one per booking day).
new k System.Collections.ArrayList
new n System.Collections.ArrayList
new m DraneTia.EBanking.AVWin.AVWinStatementClient
call m.RetrieveNewBankStatementsCount $s $cert EB-1001 2025-01-01 2025-12-31 $a $k $n -> e
print n
new n System.Collections.ArrayList
call m.RetrieveNewBankStatements $s $cert EB-1001 2025-01-01 2025-12-31 $a $k $n -> e
print n
# 6. A payment order of one batch with one line, its status, and a refused direct debit.
new u DraneTia.EBanking.AVWin.AVWinUtility
new h DraneTia.EBanking.RestApi.v1.Contracts.BankOrders.Accountholder
set h.Name "Test Trading BV"
set h.Iban NL13TEST0123456789
set h.Bic TESTNL2A
new o DraneTia.EBanking.RestApi.v1.Contracts.BankOrders.BatchedPaymentOrder
new ob DraneTia.EBanking.RestApi.v1.Contracts.BankOrders.PaymentOrderBatch
set ob.BatchIdentifier PAY-EXAMPLE-1
set ob.ExecutionDate 2027-06-30
new ol DraneTia.EBanking.Core.BankOrders.BankOrderLine
set ol.Amount 125.50
set ol.CounterpartyName "Sample Works BV"
set ol.CounterpartyIban NL57TEST0555444333
set ol.Description "Invoice 2025-042"
call u.AddLineToPaymentOrderBatch $ob $ol
call u.AddBatchToPaymentOrder $o $ob
new bo DraneTia.EBanking.AVWin.AVWinBankOrderClient
call bo.SubmitBatchedPaymentOrder $s $cert EB-1001 $h $o -> e
print e.ErrorNumber
call bo.GetBankOrderBatchStatus $s $cert EB-1001 PAY-EXAMPLE-1 result -> e
new dh DraneTia.EBanking.RestApi.v1.Contracts.BankOrders.DirectDebitAccountholder
set dh.Name "Test Trading BV"
set dh.Iban NL13TEST0123456789
new d DraneTia.EBanking.RestApi.v1.Contracts.BankOrders.BatchedDirectDebit
call bo.SubmitBatchedDirectDebit $s $cert EB-1001 $dh $d -> e
print e
# 7. Client registrations (three, paged two at a time), the accounts of one, and blocking it.
new cr DraneTia.EBanking.AVWin.AVWinClientRegistrationClient
new l System.Collections.ArrayList
call cr.GetClients $s $cert EB-1001 $l -> e
print l
new l System.Collections.ArrayList
call cr.GetBankAccountsOfClient $s $cert EB-1001 ae26821c-f4e4-4482-9f97-47f38064404d $l -> e
print l
call cr.BlockClient $s $cert EB-1001 ae26821c-f4e4-4482-9f97-47f38064404d -> e
print e.ErrorNumber
# 8. Back office with the contact certificate: a licence upload, a shared installation, the account rows.
static System.Convert.ToString MIID3QIBAzCCA9YGCSqGSIb3DQEHAaCCA8cEggPDMIIDvzCCAuAGCSqGSIb3DQEHAaCCAtEEggLNMIICyTCCAsUGCyqGSIb3DQEMCgEDoIICjTCCAokGCiqGSIb3DQEJFgGgggJ5BIICdTCCAnEwggFZoAMCAQICFARtySJI0xLq5ErjXlSce2jU0MOMMA0GCSqGSIb3DQEBCwUAMCQxIjAgBgNVBAMMGUJhY2tlbmQgU3RhbmQtaW5zIFRlc3QgQ0EwHhcNMjYxMjEzMTMxNTQwWhcNMzYxMjEwMTMxNTQwWjAYMRYwFAYDVQQDDA1FQi1CQUNLT0ZGSUNFMFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAEkMIH2S4KGzT5qA2Q1YPgKcAd7Q7uhwq7V1w5/1Di9vsBsUz4XJLgIhs8TMshX+REFWCB9Gt2Quk2zWiqzQCa7aNyMHAwEwYDVR0lBAwwCgYIKwYBBQUHAwIwDgYDVR0PAQH/BAQDAgeAMAkGA1UdEwQCMAAwHQYDVR0OBBYEFHk2+JFtFvQ7THjdfC8XwjlFrl8nMB8GA1UdIwQYMBaAFBlVkCReysc5lINsHPKsvTWkzOEKMA0GCSqGSIb3DQEBCwUAA4IBAQB95wNqZH+Np2Acz2utMJzhsp1+BR2XjmCqLIDnW7Q3szGNFBdXdKDGY3xHq0Lt1UyaKHvC1YFukfJj9hsZOO8kEsXPlDpk1lh8WVuIxwlTMGCqam3jAwOogD63JhFS3ljD/qhAkSNeyOWvFZCiAe64a7Ve1tOlYk+rM0ZHcW/3n5YrbuwjmH/3hw+jeU55ZBfUCg5tBt8sDPo6OCguVluxou1h5OxX4gl5IfMaM8nuHBem6Pgsc8ddi+mjqXR51ARifT9UvsVOhQoQcMP5dtjqrU+zKj9HLDlP9ThmuS3qh7ABPhU7dJbWp5qIpw3XYBMp9L5cdbk3Luq68VDVUBjeMSUwIwYJKoZIhvcNAQkVMRYEFN78KpxFh4J1vB4/TEHE2v9qcdhVMIHYBgkqhkiG9w0BBwGggcoEgccwgcQwgcEGCyqGSIb3DQEMCgEBoIGKMIGHAgEAMBMGByqGSM49AgEGCCqGSM49AwEHBG0wawIBAQQgmeaIK8UEP1l4VNmCQZcM05ZQXmSxf50wvDl3gUXoI92hRANCAASQwgfZLgobNPmoDZDVg+ApwB3tDu6HCrtXXDn/UOL2+wGxTPhckuAiGzxMyyFf5EQVYIH0a3ZC6TbNaKrNAJrtMSUwIwYJKoZIhvcNAQkVMRYEFN78KpxFh4J1vB4/TEHE2v9qcdhV -> contact
new id System.Collections.ArrayList
call r.BeginUpdateLicenses $s $contact $id -> e
new lc DraneTia.EBanking.AVWin.LicensesCollection
new ld DraneTia.EBanking.RestApi.v1.Contracts.BackOffice.LicenseDto
set ld.LicenseKey EB-2001
set ld.CustomerName "New Customer BV"
set ld.ValidUntil 2027-12-31
call lc.AddLicense $ld
call r.UpdateLicenses $s $contact $lc $id -> e
call r.EndUpdateLicenses $s $contact $id -> e
print e.ErrorNumber
new id System.Collections.ArrayList
call r.BeginUpdateSharedInstallations $s $contact $id -> e
new sc DraneTia.EBanking.AVWin.SharedInstallationsCollection
call sc.AddSharedInstallation "EB-1001;EB-2001;Branch office"
call r.UpdateSharedInstallations $s $contact $sc $id -> e
call r.EndUpdateSharedInstallations $s $contact $id -> e
print e.ErrorNumber
new l System.Collections.ArrayList
call r.GetBankAccountRegistrations $s $contact 0000000000000002 10 $l -> e
print l
new l System.Collections.ArrayList
call r.GetBankAccountDetails $s $contact NL13TEST0123456789 $l -> e
print l
