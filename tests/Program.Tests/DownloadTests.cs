using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

public sealed class DownloadTests
{
    private static readonly byte[] Content = Encoding.UTF8.GetBytes("class notes");

    private readonly string _folder = Desktop.Reset();

    [Fact]
    public void DownloadFormWritesTheServedFileAndAnswersOk()
    {
        using var server = new TestServer((path, _) => path == "/files/notes.txt" ? Content : null);
        using var form = new DownloadForm { sourceUrl = TestServer.Address + "files/notes.txt", targetPath = "notes.txt", title = "notes" };

        Assert.Equal(DialogResult.OK, form.ShowDialog());
        Assert.Equal(Content, File.ReadAllBytes(Path.Combine(_folder, "notes.txt")));
    }

    [Fact]
    public void DownloadFormCutShortLeavesNoFileAndAnswersCancel()
    {
        using var server = new TestServer((_, _) => Content) { CutShort = true };
        using var form = new DownloadForm { sourceUrl = TestServer.Address + "files/notes.txt", targetPath = "notes.txt", title = "notes" };
        var messages = new List<string>();

        using (Desktop.Answer("_titleButton1", messages))
        {
            Assert.Equal(DialogResult.Cancel, form.ShowDialog());
        }

        Assert.Single(messages);
        Assert.False(File.Exists(Path.Combine(_folder, "notes.txt")));
    }

    [Fact]
    public void DownloadClassFilesFetchesOnlyTheFilesNotMarked()
    {
        var files = "[{\"ClassID\":7,\"FileAddress\":\"" + TestServer.Address + "files/a.txt\",\"FileName\":\"a.txt\",\"IsNotDownload\":\"0\"}," +
                    "{\"ClassID\":7,\"FileAddress\":\"" + TestServer.Address + "files/b.txt\",\"FileName\":\"b.txt\",\"IsNotDownload\":\"1\"}]";
        using var server = new TestServer((path, _) => path == "/api/v1/class-files" ? Encoding.UTF8.GetBytes(files) : path.StartsWith("/files/") ? Content : null);
        AppBootstrap.GetDatabase().Username = "ali";
        AppBootstrap.SetToken("token-1");

        CacheManager.DownloadClassFiles(7, "Physics");

        Assert.Equal(Content, File.ReadAllBytes(Path.Combine(_folder, "Physics", "a.txt")));
        Assert.False(File.Exists(Path.Combine(_folder, "Physics", "b.txt")));
        Assert.Contains("\"UserCode\":\"token-1\"", server.Requests.First().Body);
    }
}
