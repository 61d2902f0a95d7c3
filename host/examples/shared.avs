# DraneTia.AVWin.Shared: download a text file from the file stand-in, and call a method by name through InteropExecuter.
static DraneTia.AVWin.Shared.HttpClient.GetFile https://127.0.0.1:8443/files/hello.txt 10000 -> text
print text
static DraneTia.AVWin.Shared.HttpClient.GetFileIgnoreError https://127.0.0.1:8443/files/missing.txt 10000 -> none
print none
# Call a method by name, as AVWin does through InteropExecuter; an unknown one gives ErrorData 255.
new x DraneTia.AVWin.Shared.ComInterop.InteropExecuter
new noargs System.Collections.ArrayList
new results System.Collections.ArrayList
new g System.Collections.ArrayList
call g.Add 6f9619ff-8b86-d011-b42d-00cf4fc964ff
static DraneTia.AVWin.Shared.ComInterop.TypeFactory.get_Instance -> factory
call factory.CreateType System.Guid $g -> guid
call guid.GetAvSource
call guid.GetSource -> id
new format System.Collections.ArrayList
call format.Add N
call x.Execute $id ToString $format $results -> e
print e.ErrorNumber
print results
call x.Execute $id NoSuchMethod $noargs $results -> e
print e.ErrorNumber
print e.Message
