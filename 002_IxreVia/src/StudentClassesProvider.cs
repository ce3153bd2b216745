using System;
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
            task.Wait();

            return true;
        }

        var dialogParameters = new UserSession();
        dialogParameters.SetUsername(string.Empty);
        dialogParameters.SetPassword("لطفاً ...");

        using var waitDialog = new ChoiceDialog(dialogParameters);
        waitDialog.StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;

        waitDialog.Shown += (_, _) => task.ContinueWith(_ => waitDialog.BeginInvoke(new Action(() => waitDialog.DialogResult = DialogResult.OK)));

        return waitDialog.ShowDialog(owner) == DialogResult.OK;
    }
}
