# 002: download a text file from the file stand-in, and call a method by name through InteropExecuter.
static DraneTia.AVWin.Shared.HttpClient.GetFile https://127.0.0.1:8443/files/hello.txt 10000 -> text
print text
static DraneTia.AVWin.Shared.HttpClient.GetFileIgnoreError https://127.0.0.1:8443/files/missing.txt 10000 -> none
print none
