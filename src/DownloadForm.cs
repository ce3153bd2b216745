using System;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// Right-to-left dark dialog that downloads sourceUrl to targetPath; OK only when the whole file
/// is written. Cancelling, closing or a failure removes the partial file and gives Cancel.
/// </summary>
public sealed class DownloadForm : Form
{
    public string sourceUrl = string.Empty;
    public string targetPath = string.Empty;
    public string title = string.Empty;

    private readonly CancellationTokenSource _cancellation = new();
    private bool _downloading;

    private Label _statusLabel;
    private ProgressBar _progressBar;
    private FlatButton _cancelButton;

    public DownloadForm()
    {
        InitializeComponent();

        Shown += DownloadForm_Shown;
        FormClosing += DownloadForm_FormClosing;
    }

    protected override void OnHandleCreated(EventArgs e)
    {
        base.OnHandleCreated(e);
        WindowHelpers.EnableDarkTitleBar(Handle);
    }

    private async void DownloadForm_Shown(object? sender, EventArgs e)
    {
        Text = title;
        _downloading = true;

        try
        {
            var length = await ApiClient.GetContentLength(sourceUrl);

            _progressBar.Style = length == -1 ? ProgressBarStyle.Marquee : ProgressBarStyle.Continuous;

            using var client = new HttpClient();
            using var response = await client.GetAsync(sourceUrl, HttpCompletionOption.ResponseHeadersRead, _cancellation.Token);

            response.EnsureSuccessStatusCode();

            using (var source = await response.Content.ReadAsStreamAsync())
            using (var target = File.Create(targetPath))
            {
                var buffer = new byte[81920];
                long written = 0;
                int read;

                while ((read = await source.ReadAsync(buffer, 0, buffer.Length, _cancellation.Token)) > 0)
                {
                    await target.WriteAsync(buffer, 0, read, _cancellation.Token);
                    written += read;

                    if (length > 0)
                    {
                        _progressBar.Value = (int)Math.Min(100, written * 100 / length);
                        _statusLabel.Text = string.Format("{0:N0} / {1:N0}", written, length);
                    }
                }
            }

            _downloading = false;
            DialogResult = DialogResult.OK;
        }
        catch (Exception exception)
        {
            _downloading = false;

            if (File.Exists(targetPath))
            {
                File.Delete(targetPath);
            }

            if (!_cancellation.IsCancellationRequested)
            {
                ChoiceDialog.ShowMessage(this, StudentClassesProvider.GetErrorMessage(exception), "خطای سریع");
            }

            DialogResult = DialogResult.Cancel;
        }
    }

    /// <summary>
    /// While the download runs, closing only cancels it; the download then removes the partial
    /// file and closes the window itself.
    /// </summary>
    private void DownloadForm_FormClosing(object? sender, FormClosingEventArgs e)
    {
        if (_downloading)
        {
            e.Cancel = true;
            _cancellation.Cancel();
        }
    }

    private void CancelButton_Click(object? sender, EventArgs e)
    {
        Close();
    }

    private void InitializeComponent()
    {
        _statusLabel = new Label();
        _progressBar = new ProgressBar();
        _cancelButton = new FlatButton();
        SuspendLayout();
        _statusLabel.AutoSize = true;
        _statusLabel.ForeColor = Color.WhiteSmoke;
        _statusLabel.Location = new Point(20, 16);
        _statusLabel.Name = "_statusLabel";
        _statusLabel.Text = "لطفاً ...";
        _progressBar.Location = new Point(20, 48);
        _progressBar.Name = "_progressBar";
        _progressBar.Size = new Size(460, 24);
        _progressBar.Style = ProgressBarStyle.Marquee;
        _cancelButton.Location = new Point(20, 90);
        _cancelButton.Name = "_cancelButton";
        _cancelButton.Size = new Size(200, 40);
        _cancelButton.Text = "انصراف";
        _cancelButton.Click += CancelButton_Click;
        AutoScaleDimensions = new SizeF(96F, 96F);
        AutoScaleMode = AutoScaleMode.Dpi;
        BackColor = Color.Black;
        ClientSize = new Size(500, 150);
        Controls.Add(_statusLabel);
        Controls.Add(_progressBar);
        Controls.Add(_cancelButton);
        Font = new Font("Segoe UI", 10.125F, FontStyle.Regular, GraphicsUnit.Point, 0);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "DownloadForm";
        RightToLeft = RightToLeft.Yes;
        RightToLeftLayout = true;
        ShowIcon = false;
        StartPosition = FormStartPosition.CenterParent;
        ResumeLayout(false);
        PerformLayout();
    }
}
