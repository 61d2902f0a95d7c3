# Galbemex.AuditFile: read an XAF 3.2 and a CLAIR2 audit file, write the XAF one back as XAF 3.2 and read that again.
new p Galbemex.AuditFile.AuditFileParser
call p.ParseAuditFileName host/examples/auditfile-xaf.xml -> c
print c.GeneralSettings
print c.LedgerAccounts
call p.ParseAuditFileName host/examples/auditfile-clair2.xml -> v2
print v2.Journals
new w Galbemex.AuditFile.AuditFileWriter
call w.WriteAuditFileName $c auditfile-out.xml
call p.ParseAuditFileName auditfile-out.xml -> back
print back.OpeningBalanceJournal.OpeningBalanceSubLedgers
