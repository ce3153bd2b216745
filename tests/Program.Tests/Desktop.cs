using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// What the tests need of the desktop: a fresh data folder and signed-out state for each test,
/// answers to the program's message dialogs, and a browser stand-in on PATH.
/// </summary>
internal static class Desktop
{
    /// <summary>
    /// Points LocalApplicationData at a new folder, and the working folder too, and forgets the
    /// signed-in state that earlier tests left in static fields.
    /// </summary>
    public static string Reset()
    {
        var folder = Path.Combine(Path.GetTempPath(), "Program.Tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
        Directory.SetCurrentDirectory(folder);
        ForgetState();

        return folder;
    }

    public static void ForgetState()
    {
        typeof(AppBootstrap).GetField("_database", BindingFlags.NonPublic | BindingFlags.Static)!.SetValue(null, null);
        AppBootstrap.SetToken(null);
        AppBootstrap.SetFamily(null);
        AppBootstrap.SetMobile(null);
        AppBootstrap.SetOffline(false);

        foreach (var name in new[] { "_userLoginResponse", "_getStudentClassesResponse" })
        {
            typeof(ClassListForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Static)!.SetValue(null, null);
        }
    }

    /// <summary>
    /// While the returned timer runs, each ChoiceDialog that shows the named button has its text
    /// added to the list and the button clicked.
    /// </summary>
    public static System.Windows.Forms.Timer Answer(string buttonName, List<string> messages)
    {
        var timer = new System.Windows.Forms.Timer { Interval = 100 };

        timer.Tick += (_, _) =>
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form is ChoiceDialog && form.Controls[buttonName] is Button { Visible: true } button)
                {
                    messages.Add(form.Controls["_mainLabel"].Text);
                    button.PerformClick();

                    return;
                }
            }
        };
        timer.Start();

        return timer;
    }

    /// <summary>
    /// Puts an xdg-open on PATH that writes its argument to the returned file instead of opening it.
    /// </summary>
    public static string InstallBrowser()
    {
        var folder = Path.Combine(Path.GetTempPath(), "Program.Tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        var log = Path.Combine(folder, "opened.txt");
        var script = Path.Combine(folder, "xdg-open");
        File.WriteAllText(script, "#!/bin/sh\necho \"$1\" >> '" + log + "'\n");
        System.Diagnostics.Process.Start("chmod", "+x '" + script + "'")!.WaitForExit();
        Environment.SetEnvironmentVariable("PATH", folder + ":" + Environment.GetEnvironmentVariable("PATH"));

        return log;
    }

    public static string ReadOpened(string log)
    {
        for (var i = 0; i < 50 && !File.Exists(log); i++)
        {
            Thread.Sleep(100);
        }

        Thread.Sleep(100);

        return File.ReadAllText(log).Trim();
    }

    /// <summary>
    /// Lets the window manager carry out what the window asked of it.
    /// </summary>
    public static void Settle()
    {
        Application.DoEvents();
        Thread.Sleep(300);
        Application.DoEvents();
    }

    public static void Invoke(object target, string method, params object?[] arguments)
    {
        target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(target, arguments);
    }
}
