using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using IxreVia.Modules;

/// <summary>
/// Dark window that lists a class's recordings; a row's button opens that recording on the
/// class's meeting server in the browser.
/// </summary>
public sealed class AdobeRecordingListForm : Form
{
    private readonly string _domain;
    private readonly string _username;
    private readonly string _userCode;
    private readonly int _classId;
    private readonly string _classFolder;

    private ThemedDataGridView _gridRecordings;

    public AdobeRecordingListForm(string title, string domain, string username, string userCode, int classId, string classFolder)
    {
        InitializeComponent();

        Text = title;
        _domain = domain;
        _username = username;
        _userCode = userCode;
        _classId = classId;
        _classFolder = classFolder;

        Load += AdobeRecordingListForm_Load;
    }

    protected override void OnHandleCreated(EventArgs e)
    {
        base.OnHandleCreated(e);
        WindowHelpers.EnableDarkTitleBar(Handle);
    }

    private void AdobeRecordingListForm_Load(object? sender, EventArgs e)
    {
        var recordings = new Outcome<List<ListOfRecordings>>();
        var request = new UserGetListOfRecordings(_username, _userCode, _classId, _classFolder);

        if (!StudentClassesProvider.CatchDataFromServer(this, () => recordings = StudentClassesProvider.Request(() => ApiClient.GetRecordings(request)), true))
        {
            Close();

            return;
        }

        if (recordings.GetValue() == null)
        {
            ChoiceDialog.ShowMessage(this, StudentClassesProvider.GetErrorMessage(recordings.GetError()), "خطای سریع");

            Close();

            return;
        }

        if (recordings.GetValue()!.Count == 0)
        {
            ChoiceDialog.ShowMessage(this, "برای این کلاس هنوز نشستی ضبط نشده است.", "گزارش");

            Close();

            return;
        }

        foreach (var recording in recordings.GetValue()!)
        {
            var rowIndex = _gridRecordings.Rows.Add(recording.crName, recording.crDateCreated, recording.crTimeStart, recording.crTimeEnd, recording.crTimeDuration, "مشاهده");

            _gridRecordings.Rows[rowIndex].Tag = recording;
        }
    }

    private void GridRecordings_CellContentClick(object? sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex < 0 || !(_gridRecordings.Columns[e.ColumnIndex] is DataGridViewButtonColumn))
        {
            return;
        }

        var recording = (ListOfRecordings)_gridRecordings.Rows[e.RowIndex].Tag;
        var session = new Outcome<LoginInAdobeMeetingRecording>();
        var request = new UserGetClassRecorded(_username, _userCode, _classId, recording.crPath);

        if (!StudentClassesProvider.CatchDataFromServer(this, () =>
        {
            session = ApiClient.GetClassRecording(request).GetAwaiter().GetResult()!;
        }, true)) return;

        if (session.GetValue()?.intValue == 1)
        {
            CacheManager.OpenUrl(_domain.TrimEnd('/') + recording.crPath + "?session=" + session.GetValue()!.stringValue);

            return;
        }

        ChoiceDialog.ShowMessage(this, session.GetValue()?.stringValue ?? StudentClassesProvider.GetErrorMessage(null), "خطای سریع");
    }

    private void InitializeComponent()
    {
        _gridRecordings = new ThemedDataGridView();
        ((System.ComponentModel.ISupportInitialize)_gridRecordings).BeginInit();
        SuspendLayout();
        _gridRecordings.AllowUserToAddRows = false;
        _gridRecordings.AllowUserToDeleteRows = false;
        _gridRecordings.AllowUserToResizeRows = false;
        _gridRecordings.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        _gridRecordings.BackgroundColor = Color.Black;
        _gridRecordings.BorderStyle = BorderStyle.None;
        _gridRecordings.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(32, 32, 32);
        _gridRecordings.ColumnHeadersDefaultCellStyle.ForeColor = Color.Gainsboro;
        _gridRecordings.Dock = DockStyle.Fill;
        _gridRecordings.EnableHeadersVisualStyles = false;
        _gridRecordings.GridColor = Color.FromArgb(70, 70, 70);
        _gridRecordings.MultiSelect = false;
        _gridRecordings.Name = "_gridRecordings";
        _gridRecordings.ReadOnly = true;
        _gridRecordings.RightToLeft = RightToLeft.Yes;
        _gridRecordings.RowHeadersVisible = false;
        _gridRecordings.RowsDefaultCellStyle.BackColor = Color.Black;
        _gridRecordings.RowsDefaultCellStyle.ForeColor = Color.Gainsboro;
        _gridRecordings.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(30, 30, 30);
        _gridRecordings.RowsDefaultCellStyle.SelectionForeColor = Color.FromArgb(0x27, 0xf5, 0x7b);
        _gridRecordings.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        _gridRecordings.Columns.Add("crName", "نام نشست");
        _gridRecordings.Columns.Add("crDateCreated", "تاریخ");
        _gridRecordings.Columns.Add("crTimeStart", "شروع");
        _gridRecordings.Columns.Add("crTimeEnd", "پایان");
        _gridRecordings.Columns.Add("crTimeDuration", "مدت");
        _gridRecordings.Columns.Add(new DataGridViewButtonColumn { Name = "Watch", HeaderText = "مشاهده", FlatStyle = FlatStyle.Flat });
        _gridRecordings.CellContentClick += GridRecordings_CellContentClick;
        AutoScaleDimensions = new SizeF(96F, 96F);
        AutoScaleMode = AutoScaleMode.Dpi;
        BackColor = Color.Black;
        ClientSize = new Size(784, 311);
        Controls.Add(_gridRecordings);
        Font = new Font("Segoe UI", 10.125F, FontStyle.Regular, GraphicsUnit.Point, 0);
        Name = "AdobeRecordingListForm";
        RightToLeft = RightToLeft.Yes;
        RightToLeftLayout = true;
        ShowIcon = false;
        StartPosition = FormStartPosition.CenterParent;
        ((System.ComponentModel.ISupportInitialize)_gridRecordings).EndInit();
        ResumeLayout(false);
    }
}
