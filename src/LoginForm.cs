using System;
using System.Drawing;
using System.Windows.Forms;
using IxreVia.Modules;

/// <summary>
/// Right-to-left dark dialog that asks for the user name and password and checks them with the
/// server; on success they and the answer are saved in the database.
/// </summary>
public sealed class LoginForm : Form
{
    private const int CompanyID = 1;
    private const int PlatFormID = 1;

    private Label _usernameLabel;
    private Label _passwordLabel;
    private TextBox _usernameBox;
    private TextBox _passwordBox;
    private FlatButton _loginButton;

    public LoginForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Sends the log-in request without any UI; a thrown exception is kept as the outcome's error.
    /// </summary>
    internal static void Authenticate(string username, string password, out Outcome<UserLogin>? response)
    {
        response = StudentClassesProvider.Request(() => ApiClient.LoginUser(new User(CompanyID, PlatFormID, username, password, Environment.MachineName, Application.ProductVersion)));
    }

    protected override void OnHandleCreated(EventArgs e)
    {
        base.OnHandleCreated(e);
        WindowHelpers.EnableDarkTitleBar(Handle);
    }

    private void LoginButton_Click(object? sender, EventArgs e)
    {
        var username = _usernameBox.Text.Trim();
        var password = _passwordBox.Text;

        if (username.Length == 0 || password.Length == 0)
        {
            ChoiceDialog.ShowMessage(this, "لطفاً نام کاربری و رمز عبور را وارد کنید.", "خطا");

            return;
        }

        Outcome<UserLogin>? response = null;

        if (!StudentClassesProvider.CatchDataFromServer(this, () => Authenticate(username, password, out response), true))
        {
            return;
        }

        var userLogin = response?.GetValue();

        if (userLogin == null)
        {
            ChoiceDialog.ShowMessage(this, StudentClassesProvider.GetErrorMessage(response?.GetError()), "خطای سریع");

            return;
        }

        if (userLogin.intValue != 1)
        {
            ChoiceDialog.ShowMessage(this, userLogin.stringValue, "خطای سریع");

            return;
        }

        var database = AppBootstrap.GetDatabase();
        database.Username = username;
        database.Password = password;
        database.UserCode = userLogin.stringValue;
        database.Family = userLogin.Family;
        database.Mobile = userLogin.Mobile;
        database.Save();

        AppBootstrap.SetToken(userLogin.stringValue);
        AppBootstrap.SetFamily(userLogin.Family);
        AppBootstrap.SetMobile(userLogin.Mobile);

        DialogResult = DialogResult.OK;
    }

    private void InitializeComponent()
    {
        _usernameLabel = new Label();
        _passwordLabel = new Label();
        _usernameBox = new TextBox();
        _passwordBox = new TextBox();
        _loginButton = new FlatButton();
        SuspendLayout();
        _usernameLabel.AutoSize = true;
        _usernameLabel.ForeColor = Color.WhiteSmoke;
        _usernameLabel.Location = new Point(20, 24);
        _usernameLabel.Name = "_usernameLabel";
        _usernameLabel.Text = "نام کاربری :";
        _passwordLabel.AutoSize = true;
        _passwordLabel.ForeColor = Color.WhiteSmoke;
        _passwordLabel.Location = new Point(20, 70);
        _passwordLabel.Name = "_passwordLabel";
        _passwordLabel.Text = "رمز عبور :";
        _usernameBox.BackColor = Color.FromArgb(32, 32, 32);
        _usernameBox.ForeColor = Color.WhiteSmoke;
        _usernameBox.BorderStyle = BorderStyle.FixedSingle;
        _usernameBox.Location = new Point(130, 20);
        _usernameBox.Name = "_usernameBox";
        _usernameBox.Size = new Size(250, 30);
        _usernameBox.TabIndex = 0;
        _passwordBox.BackColor = Color.FromArgb(32, 32, 32);
        _passwordBox.ForeColor = Color.WhiteSmoke;
        _passwordBox.BorderStyle = BorderStyle.FixedSingle;
        _passwordBox.Location = new Point(130, 66);
        _passwordBox.Name = "_passwordBox";
        _passwordBox.Size = new Size(250, 30);
        _passwordBox.TabIndex = 1;
        _passwordBox.UseSystemPasswordChar = true;
        _loginButton.Location = new Point(130, 116);
        _loginButton.Name = "_loginButton";
        _loginButton.Size = new Size(250, 40);
        _loginButton.TabIndex = 2;
        _loginButton.Text = "ورود";
        _loginButton.Click += LoginButton_Click;
        AcceptButton = _loginButton;
        AutoScaleDimensions = new SizeF(96F, 96F);
        AutoScaleMode = AutoScaleMode.Dpi;
        BackColor = Color.Black;
        ClientSize = new Size(400, 176);
        Controls.Add(_usernameLabel);
        Controls.Add(_passwordLabel);
        Controls.Add(_usernameBox);
        Controls.Add(_passwordBox);
        Controls.Add(_loginButton);
        Font = new Font("Segoe UI", 10.125F, FontStyle.Regular, GraphicsUnit.Point, 0);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "LoginForm";
        RightToLeft = RightToLeft.Yes;
        RightToLeftLayout = true;
        ShowIcon = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "ورود به نرم افزار";
        ResumeLayout(false);
        PerformLayout();
    }
}
