using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Windows.Forms;
using Xunit;

public sealed class LoginTests
{
    private readonly string _folder = Desktop.Reset();

    [Fact]
    public void AuthenticateSendsTheUserAndKeepsTheAnswer()
    {
        using var server = new TestServer(ClassServer.Answer);

        LoginForm.Authenticate("ali", "secret", out var response);

        var request = JsonDocument.Parse(server.Requests.Single().Body).RootElement;
        Assert.Equal(1, request.GetProperty("CompanyID").GetInt32());
        Assert.Equal(1, request.GetProperty("PlatFormID").GetInt32());
        Assert.Equal("ali", request.GetProperty("Username").GetString());
        Assert.Equal("secret", request.GetProperty("Password").GetString());
        Assert.Equal(Environment.MachineName, request.GetProperty("DeviceInfo").GetString());
        Assert.Equal(Application.ProductVersion, request.GetProperty("VersionStringX").GetString());
        Assert.Equal(1, response!.GetValue()!.intValue);
        Assert.Equal("token-1", response.GetValue()!.stringValue);
    }

    [Fact]
    public void AuthenticateTellsNoConnectionFromNoServer()
    {
        LoginForm.Authenticate("ali", "secret", out var unreachable);

        Assert.Null(unreachable!.GetValue());
        Assert.IsType<HttpRequestException>(unreachable.GetError());

        using var server = new TestServer((_, _) => "<html>maintenance</html>");

        LoginForm.Authenticate("ali", "secret", out var notServer);

        Assert.Null(notServer!.GetValue());
        Assert.IsAssignableFrom<JsonException>(notServer.GetError());
    }

    [Fact]
    public void LoginFormRefusesEmptyFieldsShowsTheServersTextAndSavesTheDatabaseHidden()
    {
        using var server = new TestServer(ClassServer.Answer);
        using var form = new LoginForm();
        form.Show();
        var messages = new List<string>();

        using (Desktop.Answer("_titleButton1", messages))
        {
            form.Controls["_usernameBox"].Text = "ali";
            ((Button)form.Controls["_loginButton"]).PerformClick();
            Assert.Empty(server.Requests);

            form.Controls["_passwordBox"].Text = "guess";
            ((Button)form.Controls["_loginButton"]).PerformClick();
            Assert.Equal("wrong password", messages.Last());

            form.Controls["_passwordBox"].Text = "secret";
            ((Button)form.Controls["_loginButton"]).PerformClick();
        }

        Assert.Equal(2, messages.Count);
        Assert.Equal(DialogResult.OK, form.DialogResult);
        Assert.Equal("Rezaei", AppBootstrap.GetFamily());

        var stored = File.ReadAllBytes(Path.Combine(_folder, "IxreVia", "Database.dat"));
        Assert.DoesNotContain("secret", Encoding.UTF8.GetString(stored));

        Desktop.ForgetState();
        var database = AppBootstrap.GetDatabase();
        Assert.Equal(new[] { "ali", "secret", "token-1", "Rezaei", "0912" }, new[] { database.Username, database.Password, database.UserCode, database.Family, database.Mobile });
    }
}
