/*
 * Drives WelraTraClient against the portal endpoint served in-process under StandIns.Https. AvXbrl
 * loads the example document and gives it a fresh refer_id, so each test works on its own
 * document. SendDocument and ReceiveMessage start work that Finish waits on through
 * WaitForFinished. Both validation failures and portal faults reach the caller there. Answer posts
 * an approve or reject to the portal over plain HTTP, which moves a document between states.
 */
using System.ServiceModel;
using System.Xml.Linq;
using DraneTia.WelraTra;

namespace Backend.Tests;

public class WelraTraTests
{
    /// <summary>
    /// The folder is found once, by walking up from the test output folder. If welratra.avs is
    /// never found, Parent becomes null at the file-system root and the next FullName access throws
    /// NullReferenceException.
    /// </summary>
    private static readonly string Examples = FindExamples();
    private static string Address => StandIns.Https + "/welratra/accordering";

    private static string FindExamples()
    {
        var dir = new DirectoryInfo(AppContext.BaseDirectory);
        while (!File.Exists(Path.Combine(dir.FullName, "host", "examples", "welratra.avs"))) dir = dir.Parent!;
        return Path.Combine(dir.FullName, "host", "examples");
    }

    /// <summary>
    /// Only the MD5 hash of the password is passed. Any other password makes the portal fault with
    /// "wrong password", as the last test shows.
    /// </summary>
    private static WelraTraClient Client(string password = "Accordeer2026") =>
        new(Address, "kantoor1", new MD5Hasher().ComputeHash(password), "tests");

    /// <summary>The example avXbrl under a new refer_id, changed by <paramref name="change"/>.</summary>
    private static (string Xml, string ReferId) AvXbrl(Action<XElement>? change = null)
    {
        var root = XElement.Load(Path.Combine(Examples, "welratra-avxbrl.xml"));
        // Ten hex digits of a new Guid follow "T-", for example "T-3f2a9c0b1d". Each call
        // therefore gets a different refer_id.
        var referId = "T-" + Guid.NewGuid().ToString("N")[..10];
        root.Element("refer_id")!.Value = referId;
        // The change runs after refer_id is set, so it could overwrite it; the changes in these
        // tests only edit other elements.
        change?.Invoke(root);
        return (root.ToString(), referId);
    }

    private static bool Finish(WelraTraClient client)
    {
        // Polls up to 300 times at 100 per wait and gives false if the client never finishes.
        // Exceptions from WaitForFinished pass straight through, which the fault test relies on.
        for (int i = 0; i < 300; i++)
            if (client.WaitForFinished(100)) return true;
        return false;
    }

    private static string Answer(string referId, string answer)
    {
        using var web = new System.Net.Http.HttpClient();
        // Posts an empty body and blocks on the result. It returns the status code name and the
        // body, for example "OK ..." or "Conflict ...".
        using var response = web.PostAsync($"{StandIns.Https}/welratra/portal/kantoor1/{referId}/{answer}", null).Result;
        return response.StatusCode + " " + response.Content.ReadAsStringAsync().Result;
    }

    [Fact]
    public void ExampleScript_SendsTheDocument_ApprovesIt_AndReadsStatusAndHistory()
    {
        // The fixed address becomes the {https} placeholder, and relative example paths become
        // absolute, so the script runs from the test's working folder.
        var script = File.ReadAllText(Path.Combine(Examples, "welratra.avs"))
            .Replace("https://127.0.0.1:8443", "{https}").Replace("host/examples/", Examples + "/");
        var (exitCode, output) = StandIns.RunHost(script);

        Assert.True(exitCode == 0, output);
        // Each line is trimmed and compared whole, so every expected value must be printed alone
        // on its own line.
        var lines = output.Split('\n').Select(l => l.Trim()).ToList();
        Assert.Contains("Teaccorderendoorcliënt", lines);
        Assert.Contains("OK", lines);
        Assert.Contains("8", lines);
        Assert.Contains("Geaccordeerdenverzondengedeponeerd", lines);
        Assert.Contains("StatusCode = 7", lines);
        Assert.Contains("Description = Geaccordeerd en verzonden/gedeponeerd", lines);
    }

    [Fact]
    public void ReceiveMessage_ReadsTheHistoryOnlyOnceTheDocumentIsDeposited()
    {
        // With type_id 10, year and period must be added; the validation cases show that a missing
        // year is refused.
        var (xml, referId) = AvXbrl(r => { r.Element("type_id")!.Value = "10"; r.Add(new XElement("year", "2025"), new XElement("period", "Q4")); });
        var client = Client();
        client.SendDocument(xml);
        Assert.True(Finish(client));

        // The spaces around referId do not stop the lookup. Before any answer, the status is "1"
        // and the delivery state is empty.
        client.ReceiveMessage(" " + referId + " ");
        Assert.True(Finish(client));
        Assert.Equal("1", client.LastAccordanceStatusCode);
        Assert.Empty(client.PortalDeliveryState);

        // After a reject the description changes but nothing is delivered. A later approve gets
        // Conflict, so a rejected document cannot be approved.
        Assert.StartsWith("OK", Answer(referId, "reject"));
        client.ReceiveMessage(referId);
        Assert.True(Finish(client));
        Assert.Equal("Nietakkoord", client.LastAccordanceStatusDescription);
        Assert.Empty(client.PortalDeliveryState);

        Assert.StartsWith("Conflict", Answer(referId, "approve"));
    }

    [Fact]
    public void SendDocument_RefusesAnAvXbrlWithoutExactlyOneClientIdOrItsPeriod_AndWaitForFinishedEnds()
    {
        var client = Client();
        var cases = new (Action<XElement> Change, string Message)[]
        {
            (r => r.Element("fiscalNumber")!.Value = "", "The avXbrl does not identify the client: fill in one of fiscalNumber, cocNumber and taxNumber."),
            (r => r.Element("taxNumber")!.Value = "NL001234567B01", "The avXbrl identifies the client more than once: fill in only one of fiscalNumber, cocNumber and taxNumber."),
            (r => r.Element("type_id")!.Value = "10", "The element avXbrl/year is missing from the avXbrl."),
            (r => r.Descendants().First(e => e.Name.LocalName == "endDate").Remove(), "The element xbrli:xbrl/xbrli:context/xbrli:period/xbrli:endDate is missing from the XBRL."),
        };
        foreach (var (change, message) in cases)
        {
            // SendDocument throws at once, and WaitForFinished then rethrows that same exception.
            // Because the same client is reused, it accepts the next SendDocument after that.
            var ex = Assert.Throws<XbrlSendException>(() => client.SendDocument(AvXbrl(change).Xml));
            Assert.Equal(message, ex.Message);
            // The failure happened before the call was made: WaitForFinished ends by throwing it.
            Assert.Same(ex, Assert.Throws<XbrlSendException>(() => client.WaitForFinished(10)));
        }
        // Malformed XML is refused with its own message before the client-id and period checks.
        Assert.Equal("The avXbrl is not valid XML.", Assert.Throws<XbrlSendException>(() => client.SendDocument("<avXbrl>")).Message);
    }

    [Fact]
    public void PortalFaults_ReachTheCallerThroughWaitForFinished()
    {
        var wrongPassword = Client("wrong");
        wrongPassword.SendDocument(AvXbrl().Xml);
        // SendDocument with a wrong password returns normally; the portal's FaultException only
        // comes out of Finish.
        Assert.Contains("wrong password", Assert.Throws<FaultException>(() => Finish(wrongPassword)).Message);

        var client = Client();
        client.ReceiveMessage("UNKNOWN-1");
        // An unknown refer_id faults the same way and leaves LastAccordanceStatusCode null.
        Assert.Contains("Unknown document", Assert.Throws<FaultException>(() => Finish(client)).Message);
        Assert.Null(client.LastAccordanceStatusCode);
    }
}
