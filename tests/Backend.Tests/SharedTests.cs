/*
 * Tests the shared interop layer from end to end. InteropExecuter calls Sample's members by name,
 * taking arguments from an ArrayList and filling a results ArrayList; the ErrorData it returns
 * carries an error number. SampleClient lets WebServiceClientBase.ExecuteAsync await Sample's
 * task-returning methods. Complex results come back as ResultData, which exposes properties and
 * list elements by name and index. HttpClient and the host program are checked against the
 * in-process server that StandIns starts.
 */
using System.Collections;
using DraneTia.AVWin.Shared.ComInterop;
using DraneTia.AVWin.Shared.WebService;
using HttpClient = DraneTia.AVWin.Shared.HttpClient;

namespace Backend.Tests;

public class SharedTests
{
    /// <summary>
    /// Each member gives one case to call: a fixed Id, a two-item list, a null Child, a
    /// Guid-and-int method, a list result, a static method and three task shapes (a result, a
    /// fault, no value).
    /// </summary>
    public class Sample
    {
        public Guid Id { get; set; } = Guid.Parse("0f8fad5b-d9cb-469f-a165-70867728950e");
        public List<string> Names { get; } = new() { "a", "b" };
        public Sample? Child { get; set; }
        public string Describe(Guid id, int count) => $"{id}:{count}";
        public List<Sample> Items() => new() { new Sample(), new Sample() };
        public static int Twice(int value) => 2 * value;
        public Task<string> EchoAsync(string text) => Task.FromResult(text);
        public Task FailAsync() => Task.FromException(new TimeoutException());
        public Task NothingAsync() => Task.CompletedTask;
    }

    /// <summary>
    /// CreateService returns a new Sample, so the method names passed to ExecuteAsync resolve on
    /// Sample; the other overrides do nothing.
    /// </summary>
    private sealed class SampleClient : WebServiceClientBase
    {
        public override object CreateServiceFactory(object settings) => new object();
        public override object CreateService(object factory) => new Sample();
        public override void HandleError(ErrorData errorData, Exception ex) { }
        public override void RegisterTypes(TypeFactory typeFactory) { }
    }

    [Fact]
    public void Execute_CallsByName_AndResultsAreReadBack()
    {
        var executer = new InteropExecuter();
        // The Guid is built from its string through TypeFactory; GetAvSource later reads back that
        // same string.
        var id = TypeFactory.Instance.CreateType("System.Guid", new ArrayList { "6f9619ff-8b86-d011-b42d-00cf4fc964ff" });
        var results = new ArrayList();
        // The name "describe" is lowercase and the count is the string "3", yet the call succeeds
        // and Describe's result lands at results[0]. So the lookup ignores case and converts "3"
        // to the int parameter.
        Assert.Equal(0, executer.Execute(new Sample(), "describe", new ArrayList { id, "3" }, results).ErrorNumber);
        Assert.Equal("6f9619ff-8b86-d011-b42d-00cf4fc964ff:3", results[0]);

        results.Clear();
        executer.Execute(new Sample(), "Items", new ArrayList(), results);
        // Items returns two Samples; the ResultData at index 1 exposes Id as Sample's default Guid
        // string.
        var item = (ResultData)results[1]!;
        Assert.Equal("0f8fad5b-d9cb-469f-a165-70867728950e", item.GetValue("Id"));
        Assert.Equal("6f9619ff-8b86-d011-b42d-00cf4fc964ff", id.GetAvSource());
        // The Names list is read as details: 2 entries, and entry 1 is a ResultData whose source
        // is "b"; the null Child reads back as null.
        Assert.Equal(2, item.GetDetailCount("Names"));
        Assert.Equal("b", ((ResultData)item.GetDetailObject("Names", 1)).GetSource());
        Assert.Null(item.GetObject("Child"));

        results.Clear();
        // ExecuteStatic finds the type by its full name, so Twice(21) puts 42 at results[0].
        Assert.Equal(0, executer.ExecuteStatic(typeof(Sample).FullName!, "Twice", new ArrayList { 21 }, results).ErrorNumber);
        Assert.Equal(42, results[0]);

        // The static Twice is called here through an instance; the returned object exposes Result
        // as an ErrorData and IsCompleted as a bool.
        var task = executer.AsyncExecute(new Sample(), "Twice", new ArrayList { 4 }, results = new ArrayList());
        Assert.Equal(0, ((ErrorData)task.Result!).ErrorNumber);
        Assert.True((bool)task.IsCompleted!);

        // An unknown method gives error number 255 with a non-empty message instead of throwing.
        var error = executer.Execute(new Sample(), "NoSuchMethod", new ArrayList(), new ArrayList());
        Assert.Equal(255, error.ErrorNumber);
        Assert.NotEmpty(error.Message);
    }

    [Fact]
    public void ExecuteAsync_ReadsTaskResults_MapsFaultsByTheirOwnException_AndAcceptsPlainTasks()
    {
        // A task with a value puts it at results[0]. A faulted task (TimeoutException) gives error
        // number 2. A plain completed Task with no value gives 0.
        var client = new SampleClient();
        var results = new ArrayList();
        Assert.Equal(0, ((ErrorData)client.ExecuteAsync("EchoAsync", new object(), new ArrayList { "hi" }, results).Result!).ErrorNumber);
        Assert.Equal("hi", results[0]);
        Assert.Equal(2, ((ErrorData)client.ExecuteAsync("FailAsync", new object(), new ArrayList(), new ArrayList()).Result!).ErrorNumber);
        Assert.Equal(0, ((ErrorData)client.ExecuteAsync("NothingAsync", new object(), new ArrayList(), new ArrayList()).Result!).ErrorNumber);
    }

    [Fact]
    public void GetFile_DownloadsFromTheFileStandIn_AndAMissingFileFails()
    {
        // GetFile returns the body text and throws for a missing file; GetFileIgnoreError returns
        // null for that same address.
        Assert.StartsWith("Hello from the file stand-in.", HttpClient.GetFile(StandIns.Https + "/files/hello.txt", 10000));
        Assert.ThrowsAny<Exception>(() => HttpClient.GetFile(StandIns.Https + "/files/missing.txt", 10000));
        Assert.Null(HttpClient.GetFileIgnoreError(StandIns.Https + "/files/missing.txt", 10000));
    }

    [Fact]
    public void Host_RunsTheSharedExample()
    {
        // The example script's fixed local address becomes the {https} placeholder, which RunHost
        // replaces with the server's real address. The Guid is expected as 32 hex digits without
        // hyphens.
        var (exitCode, output) = StandIns.RunHost(File.ReadAllText(Path.Combine(Repo.Root, "host/examples/shared.avs")).Replace("https://127.0.0.1:8443", "{https}"));
        Assert.True(exitCode == 0, output);
        Assert.Contains("Hello from the file stand-in.", output);
        Assert.Contains("6f9619ff8b86d011b42d00cf4fc964ff", output);
        Assert.Contains("NoSuchMethod() not found", output);
    }
}
