using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using ClassApp.Modules;
using IxreVia.Modules;

/// <summary>
/// Local files of the program (the kept class list, the meeting session), the protection of the
/// database bytes, and the hand-offs to the system: browser, downloaded files, the main window.
/// </summary>
internal static class CacheManager
{
    public enum Response
    {
        Loaded,
        NotFound,
        Unreadable
    }

    internal static string GetDataFolder()
    {
        var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "IxreVia");

        Directory.CreateDirectory(folder);

        return folder;
    }

    private static string GetStudentClassesFile()
    {
        return Path.Combine(GetDataFolder(), "StudentClasses.json");
    }

    /// <summary>
    /// Replaces the bytes with their protected form, readable only by the current user.
    /// </summary>
    public static void Hide(ref byte[] contentBytes)
    {
        contentBytes = ProtectedData.Protect(contentBytes, null, DataProtectionScope.CurrentUser);
    }

    /// <summary>
    /// Reverses Hide.
    /// </summary>
    public static void Reveal(ref byte[] contentBytes)
    {
        contentBytes = ProtectedData.Unprotect(contentBytes, null, DataProtectionScope.CurrentUser);
    }

    /// <summary>
    /// Forgets what memory holds of the user and deletes the kept class list.
    /// </summary>
    public static void ZeroMemoryImage()
    {
        AppBootstrap.SetToken(null);
        AppBootstrap.SetFamily(null);
        AppBootstrap.SetMobile(null);

        File.Delete(GetStudentClassesFile());
    }

    public static void SaveStudentClasses(List<StudentClasses> studentClasses)
    {
        File.WriteAllText(GetStudentClassesFile(), JsonExtensions.ToJson(studentClasses));
    }

    public static List<StudentClasses>? LoadStudentClasses(out Response response)
    {
        var path = GetStudentClassesFile();

        if (!File.Exists(path))
        {
            response = Response.NotFound;

            return null;
        }

        try
        {
            var studentClasses = JsonExtensions.FromJson<List<StudentClasses>>(File.ReadAllText(path));
            response = Response.Loaded;

            return studentClasses;
        }
        catch (Exception)
        {
            response = Response.Unreadable;

            return null;
        }
    }

    public static bool OpenUrl(string url)
    {
        try
        {
            StartWithShell(url, string.Empty);

            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Keeps the last meeting session as a SafeBrowserConfig, replacing the one before.
    /// </summary>
    public static void SaveMeetingLogin(string url, string title)
    {
        var config = new SafeBrowserConfig(url, title, AppBootstrap.GetDatabase().Username, AppBootstrap.GetMobile(), AppBootstrap.GetFamily());

        File.WriteAllText(Path.Combine(GetDataFolder(), "SafeBrowserConfig.json"), JsonExtensions.ToJson(config));
    }

    public static void RunFile(string path, string arguments)
    {
        StartWithShell(Path.GetFullPath(path), arguments);
    }

    /// <summary>
    /// Hands the address or file to the desktop's handler. Mono's shell execute finds no handler
    /// for either, so on Unix it goes to xdg-open, which takes the target alone.
    /// </summary>
    private static void StartWithShell(string target, string arguments)
    {
        var startInfo = Environment.OSVersion.Platform == PlatformID.Unix
            ? new ProcessStartInfo("xdg-open", "\"" + target + "\"") { UseShellExecute = false }
            : new ProcessStartInfo(target, arguments) { UseShellExecute = true };

        Process.Start(startInfo);
    }

    /// <summary>
    /// Called when a second start hands over: the main window is restored and brought to the front.
    /// </summary>
    public static void ShowMainWindow()
    {
        var mainWindow = Application.OpenForms.OfType<ClassListForm>().FirstOrDefault();

        if (mainWindow == null)
        {
            return;
        }

        if (mainWindow.WindowState == FormWindowState.Minimized)
        {
            mainWindow.WindowState = FormWindowState.Normal;
        }

        mainWindow.Activate();
        mainWindow.BringToFront();
    }

    /// <summary>
    /// Downloads the class's files into a folder named after the class, skipping those marked not
    /// to download, and stops at the first download that does not end OK.
    /// </summary>
    public static void DownloadClassFiles(int classId, string title)
    {
        var classFiles = new Outcome<List<GetInfo>>();
        var request = new SendInfo(AppBootstrap.GetDatabase().Username, AppBootstrap.GetToken()!, classId);

        if (!StudentClassesProvider.CatchDataFromServer(null, () => classFiles = StudentClassesProvider.Request(() => ApiClient.GetClassFiles(request)), true)) return;

        if (classFiles.GetValue() == null)
        {
            ChoiceDialog.ShowMessage(null, StudentClassesProvider.GetErrorMessage(classFiles.GetError()), "خطای سریع");

            return;
        }

        var files = classFiles.GetValue()!
            .Where(file => file.IsNotDownload != "1" && !string.Equals(file.IsNotDownload, "true", StringComparison.OrdinalIgnoreCase))
            .ToList();

        if (files.Count == 0)
        {
            ChoiceDialog.ShowMessage(null, "فایلی برای دانلود در این کلاس وجود ندارد.", "گزارش");

            return;
        }

        Directory.CreateDirectory(title);

        foreach (var file in files)
        {
            using var downloadForm = new DownloadForm
            {
                sourceUrl = file.FileAddress,
                targetPath = Path.Combine(title, file.FileName),
                title = file.FileName
            };

            if (downloadForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
        }
    }
}
