# DraneTia.WelraTra: send an annual report for the client's approval, let the client approve it on the portal,
# then read its status and delivery history.
new h DraneTia.WelraTra.MD5Hasher
call h.ComputeHash Accordeer2026 -> pw
new c DraneTia.WelraTra.WelraTraClient https://127.0.0.1:8443/welratra/accordering kantoor1 $pw "AVWin annual reports"
static System.IO.File.ReadAllText host/examples/welratra-avxbrl.xml -> x
call c.SendDocument $x
# WaitForFinished sleeps and answers False until the portal has answered, then True.
call c.WaitForFinished 3000
call c.WaitForFinished 3000
call c.WaitForFinished 3000
print c.LastAccordanceStatusDescription
# The client approves the document on the portal.
new web System.Net.Http.HttpClient
call web.PostAsync https://127.0.0.1:8443/welratra/portal/kantoor1/JR-2025-0001/approve null -> r
print r.StatusCode
call c.ReceiveMessage JR-2025-0001
call c.WaitForFinished 3000
call c.WaitForFinished 3000
call c.WaitForFinished 3000
print c.LastAccordanceStatusCode
print c.LastAccordanceStatusDescription
print c.PortalDeliveryState
