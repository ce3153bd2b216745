/*
 * Wraps the server's JSON API: each request method posts one model to a fixed endpoint under
 * ApiBase and returns the reply parsed into an Outcome of the expected type. All of them go
 * through Send, which builds a new HttpClient for each call. Network failures are not caught here
 * and reach the caller as exceptions. GetContentLength is separate and issues a HEAD request to
 * any address.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Threading.Tasks;
using IxreVia.Modules;

internal static class ApiClient
{
    public static readonly string ApiBase = ConfigurationManager.AppSettings["ApiBase"];

    public static readonly string ApiPrefix = "t.me";

    /// <summary>
    /// Static initializers run in textual order, so ApiBase has already been read when these
    /// addresses are built. If the ApiBase setting is missing, ApiBase is null and each address is
    /// only its path.
    /// </summary>
    private static readonly string ApiListOfRecordings = ApiBase + "/api/v1/list-of-recordings";
    private static readonly string ApiLoginInAdobeMeetingRecording = ApiBase + "/api/v1/login-adobe-meeting-recording";
    private static readonly string ApiLoginInAdobeMeetingUrl = ApiBase + "/api/v1/login-adobe-meeting-url";
    private static readonly string ApiLoginUser = ApiBase + "/api/v1/login-user";
    private static readonly string ApiStudentClasses = ApiBase + "/api/v1/student-classes";
    private static readonly string ApiClassFiles = ApiBase + "/api/v1/class-files";

    private static async Task<Outcome<TOut>?> Send<TOut, TIn>(string address, TIn content)
    {
        using var client = new HttpClient();

        var jsonOption = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

        var response = await client.PostAsJsonAsync(address, content, jsonOption).ConfigureAwait(false);

        // The status code is not checked: the body of any reply goes to Outcome.Create, while a
        // failure to connect or read throws out of this method.
        var responseString = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

        return Outcome<TOut>.Create(responseString);
    }


    internal static async Task<Outcome<UserLogin>?> LoginUser(User content)
    {
        return await Send<UserLogin, User>(ApiLoginUser, content).ConfigureAwait(false);
    }
    internal static async Task<Outcome<List<StudentClasses>>?> GetClassList(UserCodeModel content)
    {
        return await Send<List<StudentClasses>, UserCodeModel>(ApiStudentClasses, content).ConfigureAwait(false);
    }

    internal static async Task<Outcome<List<ListOfRecordings>>?> GetRecordings(UserGetListOfRecordings content)
    {
        return await Send<List<ListOfRecordings>, UserGetListOfRecordings>(ApiListOfRecordings, content).ConfigureAwait(false);
    }

    internal static async Task<Outcome<LoginInAdobeMeetingRecording>?> GetClassRecording(UserGetClassRecorded content)
    {
        return await Send<LoginInAdobeMeetingRecording, UserGetClassRecorded>(ApiLoginInAdobeMeetingRecording, content).ConfigureAwait(false);
    }
    internal static async Task<Outcome<LoginInAdobeMeetingURL>?> GetMeetingUrl(GetLoginInAdobeMeetingURL content)
    {
        return await Send<LoginInAdobeMeetingURL, GetLoginInAdobeMeetingURL>(ApiLoginInAdobeMeetingUrl, content).ConfigureAwait(false);
    }
    internal static async Task<Outcome<List<GetInfo>>?> GetClassFiles(SendInfo content)
    {
        return await Send<List<GetInfo>, SendInfo>(ApiClassFiles, content).ConfigureAwait(false);
    }



    /// <summary>
    /// A HEAD request returns only headers, and the reported length comes back in bytes. Any
    /// exception, including a failed connection or an error status, gives -1.
    /// </summary>
    internal static async Task<long> GetContentLength(string address)
    {
        try
        {
            var request = WebRequest.CreateHttp(address);
            request.UserAgent = ".NET Framework Test Client";
            request.Method = "HEAD";

            using var response = await request.GetResponseAsync();

            return response.ContentLength;
        }
        catch
        {
            return -1;
        }
    }
}
