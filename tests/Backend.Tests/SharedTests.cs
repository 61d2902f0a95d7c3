using HttpClient = DraneTia.AVWin.Shared.HttpClient;

namespace Backend.Tests;

public class SharedTests
{
    [Fact]
    public void GetFile_DownloadsFromTheFileStandIn_AndAMissingFileFails()
    {
        Assert.StartsWith("Hello from the file stand-in.", HttpClient.GetFile(StandIns.Https + "/files/hello.txt", 10000));
        Assert.ThrowsAny<Exception>(() => HttpClient.GetFile(StandIns.Https + "/files/missing.txt", 10000));
        Assert.Null(HttpClient.GetFileIgnoreError(StandIns.Https + "/files/missing.txt", 10000));
    }
}
