using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using IxreVia.Modules;
using Xunit;

public sealed class ClassListTests
{
    private readonly string _folder = Desktop.Reset();

    [Fact]
    public void ListShowsTheServersClassesAndKeepsThemForOffline()
    {
        using (var server = new TestServer(ClassServer.Answer))
        using (var online = ClassServer.OpenList())
        {
            Assert.Equal("برای آقای :Rezaei", online.Controls["LblOwner"].Text);
            Assert.Equal("Physics", ClassServer.Grid(online, "GridClasses").Rows[1].Cells[0].Value);
        }

        Desktop.ForgetState();
        var messages = new List<string>();

        using (var offline = ClassServer.OpenList())
        using (Desktop.Answer("_titleButton1", messages))
        {
            Assert.Equal("برای آقای :Rezaei [آفلاین]", offline.Controls["LblOwner"].Text);
            Assert.Equal("Physics", ClassServer.Grid(offline, "GridClasses").Rows[1].Cells[0].Value);

            Desktop.Invoke(offline, "GridClasses_CellMouseDown", null, new DataGridViewCellMouseEventArgs(3, 1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }

        Assert.Equal(new[] { "لطفاً اتصال به اینترنت خود را بررسی کنید!" }, messages);
    }

    [Fact]
    public void KeptListComesBackAndIsNotFoundBeforeTheFirstList()
    {
        Assert.Null(CacheManager.LoadStudentClasses(out var before));
        Assert.Equal(CacheManager.Response.NotFound, before);

        var studentClasses = new List<StudentClasses> { new StudentClasses(7, "Physics", "Teacher", "a", "b", "c", null!, true, "1", false, true, "0", "1") };
        CacheManager.SaveStudentClasses(studentClasses);

        Assert.Equal(studentClasses, CacheManager.LoadStudentClasses(out var after));
        Assert.Equal(CacheManager.Response.Loaded, after);
    }

    [Fact]
    public void SecondStartsMessageRestoresTheMinimisedList()
    {
        using var server = new TestServer(ClassServer.Answer);
        using var form = ClassServer.OpenList();
        form.WindowState = FormWindowState.Minimized;
        Desktop.Settle();
        Assert.Equal(FormWindowState.Minimized, form.WindowState);

        Desktop.Invoke(form, "WndProc", Message.Create(form.Handle, NativeMethods.MessageId, IntPtr.Zero, IntPtr.Zero));
        Desktop.Settle();

        Assert.Equal(FormWindowState.Normal, form.WindowState);
    }

    [Fact]
    public void LogOutErasesTheDatabaseAndTheKeptListAndCloses()
    {
        using var server = new TestServer(ClassServer.Answer);
        using var form = ClassServer.OpenList();

        using (Desktop.Answer("_titleButton2", new List<string>()))
        {
            Desktop.Invoke(form, "LinkExit_Click", null, EventArgs.Empty);
        }

        Assert.False(File.Exists(Path.Combine(_folder, "IxreVia", "Database.dat")));
        CacheManager.LoadStudentClasses(out var response);
        Assert.Equal(CacheManager.Response.NotFound, response);
        Assert.Null(AppBootstrap.GetToken());
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void EachWindowRaisesHandleCreatedOnItsNewHandle()
    {
        var dialogParameters = new UserSession();
        dialogParameters.SetMessage("message");

        foreach (var form in new Form[] { new ClassListForm(), new LoginForm(), new DownloadForm(), new AdobeRecordingListForm("title", "domain", "user", "code", 1, "folder"), new ChoiceDialog(dialogParameters) })
        {
            using (form)
            {
                _ = form.Handle;
                var raised = false;
                form.HandleCreated += (_, _) => raised = true;

                Desktop.Invoke(form, "RecreateHandle");

                Assert.True(raised, form.GetType().Name);
            }
        }
    }
}
