/*
 * Shows the student's classes in a grid and starts class actions from it. On Load it first asks
 * for credentials if none are saved. It then runs FetchData inside StudentClassesProvider's wait
 * dialog, which logs in on a worker thread and stores the login and class-list replies in two
 * static fields that Load reads once the dialog closes. A login refusal ends the process, offering
 * an update download when the reply carries a link; a missing class list falls back to the local
 * cache in offline mode. Clicks on the button cells dispatch by column name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Windows.Forms;
using IxreVia.Modules;

public sealed class ClassListForm : Form
{
    #region Attributes

    /// <summary>
    /// Pixel height for every grid row: 25 at 96 DPI, scaled once in the constructor.
    /// </summary>
    private readonly int _rowHeight;

    /// <summary>
    /// Set in Load from the server reply or the cache. Load exits the process before the grid is
    /// built when neither is available, which is why later methods dereference it with !.
    /// </summary>
    private List<StudentClasses>? _studentClasses;

    /// <summary>
    /// Template for the action buttons. PrepareGridData clones it for each cell, because one cell
    /// object can belong to only one place in a grid.
    /// </summary>
    private readonly DataGridViewButtonCell _normalButton = new()
    { FlatStyle = FlatStyle.Flat, Style = { ForeColor = Color.WhiteSmoke, BackColor = Color.Black, Alignment = DataGridViewContentAlignment.MiddleCenter, SelectionForeColor = Color.FromArgb(0x27, 0xf5, 0x7b), SelectionBackColor = Color.FromArgb(32, 32, 32) } };

    /// <summary>
    /// Written by FetchUser and FetchStudentClasses on the worker thread and read by Load after the
    /// wait dialog returns. Being static, these fields keep their values across instances of this
    /// form.
    /// </summary>
    private static Outcome<UserLogin>? _userLoginResponse;
    private static Outcome<List<StudentClasses>>? _getStudentClassesResponse;

    #endregion

    #region Designer

    private System.ComponentModel.IContainer? components;

    private Label LblOwner;
    private ThemedLinkLabel LinkExit;
    private ThemedDataGridView GridClasses;

    #endregion

    #region Cunstructor

    public ClassListForm()
    {
        InitializeComponent();

        _rowHeight = WindowHelpers.ScaleForDpi(25);

        Load += StudentClassesForm_Load;
    }

    #endregion

    private void FetchUser()
    {
        // With no token in memory, the saved code, family and mobile are loaded first. A later
        // failed login then still leaves a token for FetchStudentClasses.
        if (string.IsNullOrEmpty(AppBootstrap.GetToken()))
        {
            AppBootstrap.SetToken(AppBootstrap.GetDatabase().UserCode);
            AppBootstrap.SetFamily(AppBootstrap.GetDatabase().Family);
            AppBootstrap.SetMobile(AppBootstrap.GetDatabase().Mobile);
        }

        LoginForm
            .Authenticate(AppBootstrap.GetDatabase().Username,
                AppBootstrap.GetDatabase().Password,
                out _userLoginResponse);


        // A reply with intValue 1 carries the token in stringValue. The token and the profile
        // fields replace the in-memory values and are saved to the database.
        if (_userLoginResponse?.GetValue() != null && _userLoginResponse.GetValue().intValue == 1)
        {
            AppBootstrap.SetMobile(_userLoginResponse.GetValue().Mobile);
            AppBootstrap.SetFamily(_userLoginResponse.GetValue().Family);
            AppBootstrap.SetToken(_userLoginResponse.GetValue().stringValue);

            AppBootstrap.GetDatabase().UserCode = AppBootstrap.GetToken();
            AppBootstrap.GetDatabase().Family = AppBootstrap.GetFamily();
            AppBootstrap.GetDatabase().Mobile = AppBootstrap.GetMobile();

            AppBootstrap.GetDatabase().Save();
        }
    }

    /// <summary>
    /// Without a token or a saved username no request is made, and the previous reply stays in the
    /// field. The call blocks this worker thread; if it throws, the field is left unchanged and
    /// CatchDataFromServer swallows the exception.
    /// </summary>
    private void FetchStudentClasses()
    {
        if (string.IsNullOrEmpty(AppBootstrap.GetToken()))
        {
            return;
        }

        if (string.IsNullOrEmpty(AppBootstrap.GetDatabase().Username))
        {
            return;
        }

        _getStudentClassesResponse =
            ApiClient.GetClassList(new UserCodeModel(AppBootstrap.GetDatabase().Username, AppBootstrap.GetToken())).GetAwaiter().GetResult();
    }

    /// <summary>
    /// True when the username or the password is missing, which makes Load ask for credentials
    /// first.
    /// </summary>
    private bool CheckSaveUserCodeParameter()
    {
        return string.IsNullOrEmpty(AppBootstrap.GetDatabase().Username) || string.IsNullOrEmpty(AppBootstrap.GetDatabase().Password);
    }

    private void StudentClassesForm_Load(object? sender, EventArgs e)
    {
        // Cancelling the login dialog closes this form without fetching anything.
        if (CheckSaveUserCodeParameter() && new LoginForm().ShowDialog() != DialogResult.OK)
        {
            Close();

            return;
        }

        // False only when the user closed the wait dialog before FetchData finished.
        if (!StudentClassesProvider.CatchDataFromServer(null, FetchData, true))
        {
            Close();

            return;
        }

        // A login outcome with no value and an HttpRequestException error means there is no
        // connection. That case falls through to the cached class list; any other empty login
        // reply ends the process just below.
        var httpError = _userLoginResponse != null && _userLoginResponse.GetValue() == null && _userLoginResponse.GetError() is HttpRequestException;

        if (_userLoginResponse != null && _userLoginResponse.GetValue() == null && !httpError)
        {
            ChoiceDialog.ShowMessage(this, "در دسترس قرار نگرفتن سرور و یا اتصال به اینترنت، لطفاً بعدا از طریق نرم افزار اقدام کنید!", "خطای سریع");

            Environment.Exit(0);

            return;
        }

        // The server answered but refused the login. With no update link, its message is shown and
        // the saved credentials are deleted before exit.
        if (_userLoginResponse != null && _userLoginResponse.GetValue() != null && _userLoginResponse.GetValue().intValue != 1)
        {
            if (string.IsNullOrEmpty(_userLoginResponse.GetValue().LinkApplication))
            {
                ChoiceDialog.ShowMessage(this, _userLoginResponse.GetValue().stringValue, "خطای سریع");

                AppBootstrap.GetDatabase().Delete();

                Environment.Exit(0);

                return;
            }

            if (ChoiceDialog.ShowYesNo(this, _userLoginResponse.GetValue().stringValue))
            {
                var uri = _userLoginResponse.GetValue().LinkApplication;
                // For example, a link ending in /files/setup.exe is saved as a fixed prefix
                // followed by setup.exe.
                var fileName = "نسخه جدید" + Path.GetFileName(new Uri(uri).LocalPath);

                var downloadForm = new DownloadForm
                {
                    sourceUrl = uri,
                    targetPath = fileName,
                    title = "دریافت به روز رسانی"
                };

                if (downloadForm.ShowDialog(this) == DialogResult.OK)
                {
                    CacheManager.RunFile(downloadForm.targetPath, string.Empty);
                }
            }

            // The process exits whether the update was declined, failed or was started.
            Environment.Exit(0);

            return;
        }

        // A server list takes priority and refreshes the cache. Otherwise the cached list is used
        // in offline mode. With no cache either, the process exits with a message chosen by
        // whether the cache was never written or the request failed for lack of connection.
        if (_getStudentClassesResponse != null && _getStudentClassesResponse.GetValue() != null)
        {
            _studentClasses = _getStudentClassesResponse.GetValue();

            AppBootstrap.SetOffline(false);

            CacheManager.SaveStudentClasses(_studentClasses);
        }
        else
        {
            _studentClasses = CacheManager.LoadStudentClasses(out var response);
            AppBootstrap.SetOffline(true);

            if (_studentClasses == null)
            {
                string? errorMessage;

                if (response == CacheManager.Response.NotFound)
                {
                    errorMessage = "نسخه آفلاین پس از احراز هویت آنلاین در دسترس قرار می گیرد.";
                }
                else
                {
                    errorMessage = httpError || _getStudentClassesResponse != null && _getStudentClassesResponse.GetError() is HttpRequestException
                        ? "لطفاً اتصال به اینترنت خود را بررسی کنید!"
                        : "در دسترس قرار نگرفتن سرور و یا اتصال به اینترنت، لطفاً بعدا از طریق نرم افزار اقدام کنید!";
                }

                ChoiceDialog.ShowMessage(this, errorMessage, "خطای سریع");

                Environment.Exit(0);

                return;
            }
        }

        // An empty list is reported, but the grid is still built and shows only its heading row.
        if (_studentClasses.Count == 0)
        {
            ChoiceDialog.ShowMessage(this, "! در حال حاضر هیچ کلاسی برای شما ثبت نشده، اگر کلاس برگزار شده باشد حتما از طریق نرم افزار به شما اطلاع خواهیم داد", "گزارش");
        }

        SetupGridClassData();

        // Appends to the label text set in InitializeComponent, then adds the offline mark when
        // needed.
        LblOwner.Text += AppBootstrap.GetFamily();

        if (AppBootstrap.IsOffline())
        {
            LblOwner.Text += " [آفلاین]";
        }
    }

    protected override void OnHandleCreated(EventArgs e)
    {
        base.OnHandleCreated(e);
        // The title bar can only be changed once the window handle exists.
        WindowHelpers.EnableDarkTitleBar(Handle);
    }

    /// <summary>
    /// Columns must exist before PrepareGridData fills cells by column name. The handlers are added
    /// here, and Load calls this method only once.
    /// </summary>
    private void SetupGridClassData()
    {
        PrepareGridStyle();

        CreateGridColumns();

        PrepareGridData();

        GridClasses.CellMouseMove += GridClassesOnCellMouseMove;

        GridClasses.CellMouseDown += GridClasses_CellMouseDown;

        GridClasses.CellMouseLeave += GridClasses_CellMouseLeave;
    }

    private void PrepareGridStyle()
    {
        GridClasses.GridColor = Color.FromArgb(70, 70, 70);
        GridClasses.BackgroundColor = BackColor;
        GridClasses.DefaultCellStyle.BackColor = BackColor;
        GridClasses.RowsDefaultCellStyle.BackColor = BackColor;

        GridClasses.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(30, 30, 30);
        GridClasses.RowsDefaultCellStyle.SelectionForeColor = Color.FromArgb(0x27, 0xf5, 0x7b);
    }

    private void CreateGridColumns()
    {
        GridClasses.Columns.Clear();

        var gridColumns = new Dictionary<string, int>
        {
            { "ردیف کلاس", 200 },
            { "موضوع", 150 },
            { "دانلود", 180 },
            { "شروع کلاس", 140 },
            { "بازیمینی", 160 }
        };

        foreach (var grid in gridColumns)
        {
            // The key becomes the column name, which is how cells and clicks find the column
            // later. Widths are DPI-scaled, and the first column fills the remaining width.
            var columnIndex = GridClasses.Columns.Add(grid.Key, null);
            GridClasses.Columns[columnIndex].Width = WindowHelpers.ScaleForDpi(grid.Value);
        }

        GridClasses.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

        // The fourth and fifth columns are shown only when at least one class has a non-blank
        // AdobeClassCode, so an empty list hides them.
        var showClassAdob = false;

        foreach (var studentClass in _studentClasses!)
        {
            if (string.IsNullOrWhiteSpace(studentClass.AdobeClassCode))
            {
                continue;
            }

            showClassAdob = true;

            break;
        }

        GridClasses.Columns["شروع کلاس"]!.Visible = showClassAdob;
        GridClasses.Columns["بازیمینی"]!.Visible = showClassAdob;
    }

    private void PrepareGridData()
    {
        GridClasses.Rows.Clear();

        // Column headers are hidden in InitializeComponent, so row 0 acts as a frozen heading row
        // with its own colours. It has no Tag, so clicks on it are ignored.
        GridClasses.Rows.Add();
        GridClasses.Rows[0].Frozen = true;
        GridClasses.Rows[0].Height = _rowHeight;

        GridClasses.Rows[0].DefaultCellStyle.BackColor = Color.FromArgb(32, 32, 32);
        GridClasses.Rows[0].DefaultCellStyle.SelectionBackColor = Color.FromArgb(32, 32, 32);
        GridClasses.Rows[0].DefaultCellStyle.SelectionForeColor = Color.Gainsboro;

        GridClasses.Rows[0].Cells["ردیف کلاس"].Value = "متن پیش فرض در نرم افزار";
        GridClasses.Rows[0].Cells["موضوع"].Value = "نام استاد";

        foreach (var studentClass in _studentClasses!)
        {
            var rowIndex = GridClasses.Rows.Add();

            GridClasses.Rows[rowIndex].Height = _rowHeight;

            // The Tag holds the class object that GridClasses_CellMouseDown reads back on a click.
            GridClasses.Rows[rowIndex].Tag = studentClass;

            GridClasses.Rows[rowIndex].Cells["ردیف کلاس"].Value = studentClass.ClassTitle.ReplaceDigits();
            GridClasses.Rows[rowIndex].Cells["موضوع"].Value = studentClass.ClassTeacher;

            var actionCellJoin = (DataGridViewButtonCell)_normalButton.Clone();
            var actionCellLoadFile = (DataGridViewButtonCell)_normalButton.Clone();
            var actionCellLoadUrl = (DataGridViewButtonCell)_normalButton.Clone();

            actionCellJoin.Value = "اتصال به کلاس";
            actionCellLoadFile.Value = "دانلود فایل ها";
            actionCellLoadUrl.Value = "فهرست نشست ها";

            GridClasses.Rows[rowIndex].Cells["دانلود"] = actionCellLoadFile;
            GridClasses.Rows[rowIndex].Cells["شروع کلاس"] = actionCellJoin;
            GridClasses.Rows[rowIndex].Cells["بازیمینی"] = actionCellLoadUrl;
        }
    }

    private void GridClasses_CellMouseLeave(object? sender, DataGridViewCellEventArgs e)
    {
        GridClasses.Cursor = Cursors.Default;
    }

    private void GridClasses_CellMouseDown(object? sender, DataGridViewCellMouseEventArgs e)
    {
        // Skips the column header row (-1), the heading row 0 and row header clicks.
        if ((e.RowIndex < 1) || (e.ColumnIndex < 0))
        {
            return;
        }

        var studentClass = GridClasses.Rows[e.RowIndex].Tag as StudentClasses;

        if (studentClass == null)
        {
            return;
        }

        var columnName = GridClasses.Columns[e.ColumnIndex].Name;

        // Offline, only the download column stays usable, because the fourth and fifth columns
        // need the server.
        if (AppBootstrap.IsOffline())
        {
            if (columnName == "شروع کلاس" || columnName == "بازیمینی")
            {
                ChoiceDialog.ShowMessage(this, "لطفاً اتصال به اینترنت خود را بررسی کنید!", "خطا");

                return;
            }
        }

        if (GridClasses.Columns[e.ColumnIndex].Name == "شروع کلاس")
        {
            // Starts non-null so that, if the request throws inside the wait dialog, there is
            // still an outcome to check below.
            var loginResult = new Outcome<LoginInAdobeMeetingURL>();

            var meetingRequest =
                new GetLoginInAdobeMeetingURL(AppBootstrap.GetDatabase().Username, AppBootstrap.GetToken(), studentClass.ClassID);

            if (!StudentClassesProvider.CatchDataFromServer(this, () =>
            {
                loginResult = ApiClient.GetMeetingUrl(meetingRequest).GetAwaiter().GetResult();

            }, true)) return;


            // No value means no reply. An HttpRequestException is reported as a connection
            // problem, and anything else as the server being unreachable.
            if (loginResult.GetValue() == null)
            {
                var errorMessage = loginResult.GetError() is HttpRequestException
                    ? "لطفاً اتصال به اینترنت خود را بررسی کنید!"
                    : "در دسترس قرار نگرفتن سرور و یا اتصال به اینترنت، لطفاً بعدا از طریق نرم افزار اقدام کنید!";

                ChoiceDialog.ShowMessage(this, errorMessage, "خطای سریع");

                return;
            }

            // With intValue 1, stringValue is the meeting address; otherwise stringValue, when not
            // empty, is the server's refusal text.
            if (loginResult.GetValue().intValue != 1)
            {
                if (string.IsNullOrEmpty(loginResult.GetValue().stringValue))
                {
                    ChoiceDialog.ShowMessage(null, "امکان ورود به کلاس آنلاین وجود ندارد", "گزارش");

                    return;
                }

                ChoiceDialog.ShowMessage(null, loginResult.GetValue().stringValue, "خطای سریع");

                return;
            }

            if (!CacheManager.OpenUrl(loginResult.GetValue().stringValue))
            {
                ChoiceDialog.ShowMessage(null, "خطای باز کردن کلاس آنلاین", "خطای سریع");
            }

            // The login is saved whether or not the address opened.
            CacheManager.SaveMeetingLogin(loginResult.GetValue().stringValue, studentClass.ClassTitle);
            return;
        }

        if (GridClasses.Columns[e.ColumnIndex].Name == "بازیمینی")
        {
            // Opens the recording list as a separate, non-modal window.
            new AdobeRecordingListForm(studentClass.ClassTitle, studentClass.AdobeConnectURLDoamin, AppBootstrap.GetDatabase().Username, AppBootstrap.GetToken(), studentClass.ClassID, studentClass.AdobeClassCode!)
                .Show();

            return;
        }

        if (GridClasses.Columns[e.ColumnIndex].Name == "دانلود")
        {
            CacheManager.DownloadClassFiles(studentClass.ClassID, studentClass.ClassTitle);
        }
    }

    private void GridClassesOnCellMouseMove(object? sender, DataGridViewCellMouseEventArgs e)
    {
        // Mouse move and mouse leave both reset the cursor to the default.
        GridClasses.Cursor = Cursors.Default;
    }

    protected override void WndProc(ref Message message)
    {
        // A message with NativeMethods.MessageId brings the main window forward, and base.WndProc
        // still handles every message.
        if (message.Msg == NativeMethods.MessageId)
        {
            CacheManager.ShowMainWindow();
        }

        base.WndProc(ref message);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Makes the grid read-only, right-to-left and single full-row select, with column and row
    /// headers hidden.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        LblOwner = new Label();
        GridClasses = new ThemedDataGridView();
        LinkExit = new ThemedLinkLabel();
        ((System.ComponentModel.ISupportInitialize)GridClasses).BeginInit();
        SuspendLayout();
        // 
        // LblOwner
        // 
        LblOwner.AutoSize = true;
        LblOwner.ForeColor = Color.WhiteSmoke;
        LblOwner.Location = new Point(10, 10);
        LblOwner.Name = "LblOwner";
        LblOwner.Size = new Size(74, 22);
        LblOwner.TabIndex = 1;
        LblOwner.Text = "برای آقای :";
        // 
        // GridClasses
        // 
        GridClasses.AllowUserToAddRows = false;
        GridClasses.AllowUserToDeleteRows = false;
        GridClasses.AllowUserToResizeColumns = false;
        GridClasses.AllowUserToResizeRows = false;
        GridClasses.BackgroundColor = Color.Black;
        GridClasses.BorderStyle = BorderStyle.None;
        GridClasses.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
        GridClasses.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
        GridClasses.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        GridClasses.ColumnHeadersVisible = false;
        GridClasses.Dock = DockStyle.Bottom;
        GridClasses.EnableHeadersVisualStyles = false;
        GridClasses.GridColor = Color.Black;
        GridClasses.Location = new Point(0, 51);
        GridClasses.Margin = new Padding(6);
        GridClasses.MultiSelect = false;
        GridClasses.Name = "GridClasses";
        GridClasses.ReadOnly = true;
        GridClasses.RightToLeft = RightToLeft.Yes;
        GridClasses.RowHeadersVisible = false;
        GridClasses.RowHeadersWidth = 82;
        dataGridViewCellStyle1.BackColor = Color.Black;
        dataGridViewCellStyle1.ForeColor = Color.Gainsboro;
        dataGridViewCellStyle1.SelectionBackColor = Color.Gray;
        dataGridViewCellStyle1.SelectionForeColor = Color.White;
        GridClasses.RowsDefaultCellStyle = dataGridViewCellStyle1;
        GridClasses.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        GridClasses.ShowCellErrors = false;
        GridClasses.ShowCellToolTips = false;
        GridClasses.ShowEditingIcon = false;
        GridClasses.ShowRowErrors = false;
        GridClasses.Size = new Size(884, 260);
        GridClasses.TabIndex = 0;
        GridClasses.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        // 
        // LinkExit
        // 
        LinkExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        LinkExit.AutoSize = true;
        LinkExit.Cursor = Cursors.Hand;
        LinkExit.ForeColor = Color.WhiteSmoke;
        LinkExit.Location = new Point(740, 10);
        LinkExit.Name = "LinkExit";
        LinkExit.Size = new Size(132, 22);
        LinkExit.TabIndex = 2;
        LinkExit.TabStop = true;
        LinkExit.Text = "خروج از نرم افزار";
        LinkExit.TextAlign = ContentAlignment.TopRight;
        LinkExit.Click += LinkExit_Click;
        // 
        // ClassListForm
        // 
        AutoScaleDimensions = new SizeF(96F, 96F);
        AutoScaleMode = AutoScaleMode.Dpi;
        BackColor = Color.Black;
        ClientSize = new Size(884, 311);
        Controls.Add(GridClasses);
        Controls.Add(LinkExit);
        Controls.Add(LblOwner);
        Font = new Font("Segoe UI", 10.125F, FontStyle.Regular, GraphicsUnit.Point, 0);
        Margin = new Padding(4, 5, 4, 5);
        Name = "StudentClassesForm";
        RightToLeft = RightToLeft.Yes;
        RightToLeftLayout = true;
        ShowIcon = false;
        SizeGripStyle = SizeGripStyle.Hide;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "برنامه ریزی و آموزش به صورت آنلاین";
        ((System.ComponentModel.ISupportInitialize)GridClasses).EndInit();
        ResumeLayout(false);
        PerformLayout();

    }

    private void LinkExit_Click(object? sender, EventArgs eventArgs)
    {
        if (ChoiceDialog.ShowConfirm(this))
        {
            // Deleting the saved database means the next Load finds no credentials and asks for
            // them again.
            AppBootstrap.GetDatabase().Delete();
            Close();
        }
    }

    private void FetchData()
    {
        // FetchUser runs first so that the class list request sends any token the login refreshed.
        FetchUser();

        FetchStudentClasses();
    }
}
