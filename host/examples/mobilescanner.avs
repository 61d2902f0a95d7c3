# Galbemex.MobileScanner.AVWin: sign in, list the unused photos of a company, fetch one to a file and mark it used.
new asb Galbemex.MobileScanner.AVWin.AuthenticateSettingsBuilder
call asb.SetSetting Server https://127.0.0.1:8443/mobilescanner/auth
call asb.SetSetting ApiKey ms-test-key-2026
call asb.BuildSettings -> as
new svc Galbemex.MobileScanner.AVWin.MobileScannerService
new auths System.Collections.ArrayList
call svc.LogOn $as anna anna-secret $auths -> err
print err
call auths.get_Item 0 -> auth
new companies System.Collections.ArrayList
call svc.GetCompanies $as $auth $companies -> err
print companies
new csb Galbemex.MobileScanner.AVWin.ConnectionSettingsBuilder
call csb.SetSetting BaseAddress https://127.0.0.1:8443/mobilescanner/photo/
call csb.SetSetting UseDefaultWebProxy False
call csb.BuildSettings -> cs
# Bakkerij De Korenbloem (BAKKER): its unused photos, newest first, page 1 of size 10.
call svc.BeginGetPhotos $cs $auth a1000000-0000-4000-8000-000000000001 true 1 10 -> err
wait svc.IsCompleted
new photos System.Collections.ArrayList
call svc.EndGetPhotos $photos -> err
print photos
call svc.BeginGetPhoto $cs $auth a1000000-0000-4000-8000-000000000001 e0000000-0000-4000-8000-000000000001 -> err
wait svc.IsCompleted
call svc.EndGetPhoto mobilescanner-photo.png -> err
print err
call svc.SetPhotoUsed $cs $auth a1000000-0000-4000-8000-000000000001 e0000000-0000-4000-8000-000000000001 true -> err
print err
