# Galbemex.pririVo.AVWin: list an inbox of the eConnect stand-in page by page, read one document, set its status, request an integration.
new b Galbemex.pririVo.AVWin.ConnectionSettingsBuilder
call b.SetSetting BaseAddress https://127.0.0.1:8443/econnect/
call b.SetSetting Verifier vrf-7Q2x9
call b.BuildConnectionSettings -> cs
print cs
new c Galbemex.pririVo.AVWin.PririVoServiceClient
new f Galbemex.pririVo.AVWin.DocumentsFilter
set f.EntityId ENT-100
set f.Limit 2
set f.IsRead false
call c.GetInboxDocuments $cs avwin-consumer avwin-secret-4711 req-avwin-01 $f -> page
print page.Documents
call page.get_StartRowRange -> next
print next
set f.StartRowRange $next
call c.GetInboxDocuments $cs avwin-consumer avwin-secret-4711 req-avwin-01 $f -> page
print page.Documents
call c.GetInboxDocument $cs avwin-consumer avwin-secret-4711 req-avwin-01 ORD-1001 -> doc
print doc.Payload
print doc.PossibleStatuses
call c.SetInboxDocumentStatus $cs avwin-consumer avwin-secret-4711 req-avwin-01 ORD-1001 ACC
call c.RequestAppIntegration $cs avwin-consumer avwin-secret-4711 req-avwin-01 "Bakkerij Korenschoof" admin@example.org true -> id
call c.RequestIntegrationCredentials $cs avwin-consumer avwin-secret-4711 req-avwin-01 $id -> cr
print cr
