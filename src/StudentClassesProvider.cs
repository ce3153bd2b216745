using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;

/// <summary>
/// Runs server calls off the UI thread.
/// </summary>
internal static class StudentClassesProvider
{
    /// <summary>
    /// With wait, a dialog with no options stays over the owner until the action ends. An
    /// exception in the action is swallowed, so the caller sees no answer. False only when the
    /// user closed the dialog before the action ended.
    /// </summary>
    public static bool CatchDataFromServer(IWin32Window? owner, Action action, bool wait)
    {
        var task = Task.Run(() =>
        {
            try
            {
                action();
            }
            catch (Exception)
            {
                // No answer came; the caller finds its result unset.
            }
        });

        if (!wait)
        {
            // This blocks the calling thread. It never throws, since the action's exceptions are
            // caught inside the task.
            task.Wait();

            return true;
        }

        var dialogParameters = new UserSession();
        dialogParameters.SetTitle(string.Empty);
        dialogParameters.SetMessage("لطفاً ...");

        using var waitDialog = new ChoiceDialog(dialogParameters);
        waitDialog.StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;

        // The continuation is attached only once the dialog is shown, so BeginInvoke has a window
        // handle to post to. If the task already ended, it runs at once. Setting DialogResult
        // closes the modal dialog with OK.
        waitDialog.Shown += (_, _) => task.ContinueWith(_ => waitDialog.BeginInvoke(new Action(() => waitDialog.DialogResult = DialogResult.OK)));

        return waitDialog.ShowDialog(owner) == DialogResult.OK;
    }

    /// <summary>
    /// Waits for a server call; an exception it throws becomes the outcome's error, so callers can
    /// tell no connection (HttpRequestException) from no server.
    /// </summary>
    public static Outcome<T> Request<T>(Func<Task<Outcome<T>?>> call)
    {
        try
        {
            // GetAwaiter().GetResult() rethrows the call's own exception rather than an
            // AggregateException, so GetErrorMessage can test for HttpRequestException. A null
            // outcome is returned as null.
            return call().GetAwaiter().GetResult()!;
        }
        catch (Exception exception)
        {
            var outcome = new Outcome<T>();
            outcome.SetError(exception);

            return outcome;
        }
    }

    /// <summary>
    /// The message for a call that got no answer: no connection, or no server.
    /// </summary>
    public static string GetErrorMessage(Exception? error)
    {
        return error is HttpRequestException
            ? "لطفاً اتصال به اینترنت خود را بررسی کنید!"
            : "در دسترس قرار نگرفتن سرور و یا اتصال به اینترنت، لطفاً بعدا از طریق نرم افزار اقدام کنید!";
    }
}
