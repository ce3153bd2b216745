using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClassApp.Modules;
using Xunit;

public sealed class JoinTests
{
    private readonly string _folder = Desktop.Reset();

    [Fact]
    public void JoinOpensTheServersMeetingAndSavesTheSession()
    {
        var opened = Desktop.InstallBrowser();
        using var server = new TestServer(ClassServer.Answer);
        using var form = ClassServer.OpenList();

        Desktop.Invoke(form, "GridClasses_CellMouseDown", null, new DataGridViewCellMouseEventArgs(3, 1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));

        Assert.Equal(ClassServer.MeetingUrl, Desktop.ReadOpened(opened));
        var session = JsonExtensions.FromJson<SafeBrowserConfig>(File.ReadAllText(Path.Combine(_folder, "IxreVia", "SafeBrowserConfig.json")));
        Assert.Equal(new SafeBrowserConfig(ClassServer.MeetingUrl, "Physics", "ali", "0912", "Rezaei"), session);
    }

    [Fact]
    public void RecordingListShowsTheRowsAndOpensTheChosenOneWithItsSession()
    {
        var opened = Desktop.InstallBrowser();
        using var server = new TestServer(ClassServer.Answer);
        using var form = new AdobeRecordingListForm("Physics", "https://meet.test/", "ali", "token-1", 7, "phy");
        form.Show();

        var grid = ClassServer.Grid(form, "_gridRecordings");
        Assert.Equal(new[] { "First", "Second" }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value));

        Desktop.Invoke(form, "GridRecordings_CellContentClick", null, new DataGridViewCellEventArgs(5, 1));

        Assert.Equal("https://meet.test/rec2/?session=s-1", Desktop.ReadOpened(opened));
        Assert.Contains("\"crPath\":\"/rec2/\"", server.Requests.Last().Body);
    }
}
