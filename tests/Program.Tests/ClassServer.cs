using System.Text.Json;
using System.Windows.Forms;

/// <summary>
/// The answers of a class server with one user (ali / secret) and one class, and the class list
/// opened by that user as the program opens it.
/// </summary>
internal static class ClassServer
{
    public const string MeetingUrl = "https://meet.test/physics/";

    public static readonly string Classes = JsonSerializer.Serialize(new[]
    {
        new { ClassID = 7, ClassTitle = "Physics", ClassTeacher = "Teacher", AdobeConnectURL = MeetingUrl, AdobeConnectURLDoamin = "https://meet.test/", RedirectClassURL = "", AdobeClassCode = "phy", HasVideo = true, strHasVideo = "", HasOnline = true, HasOffline = false, strHasOnline = "", strHasOffline = "" }
    });

    public static string? Answer(string path, string body)
    {
        switch (path)
        {
            case "/api/v1/login-user":
                return body.Contains("\"Password\":\"secret\"")
                    ? "{\"intValue\":1,\"stringValue\":\"token-1\",\"Username\":\"ali\",\"Family\":\"Rezaei\",\"Mobile\":\"0912\"}"
                    : "{\"intValue\":0,\"stringValue\":\"wrong password\"}";
            case "/api/v1/student-classes":
                return Classes;
            case "/api/v1/login-adobe-meeting-url":
                return "{\"intValue\":1,\"stringValue\":\"" + MeetingUrl + "\"}";
            case "/api/v1/list-of-recordings":
                return "[{\"intValue\":1,\"crName\":\"First\",\"crPath\":\"/rec1/\",\"ClassID\":7},{\"intValue\":2,\"crName\":\"Second\",\"crPath\":\"/rec2/\",\"ClassID\":7}]";
            case "/api/v1/login-adobe-meeting-recording":
                return "{\"intValue\":1,\"stringValue\":\"s-1\"}";
            default:
                return null;
        }
    }

    /// <summary>
    /// Saves ali's user name and password, as a log-in does, and shows the class list.
    /// </summary>
    public static ClassListForm OpenList()
    {
        var database = AppBootstrap.GetDatabase();
        database.Username = "ali";
        database.Password = "secret";
        database.Save();

        var form = new ClassListForm();
        form.Show();

        return form;
    }

    public static DataGridView Grid(Form form, string name)
    {
        return (DataGridView)form.Controls[name];
    }
}
