// Stand-in for the class server that the program's ApiClient (src/ApiClient.cs) talks to,
// which can't be had here. Every answer comes from data.json and files/ (copied beside the built server)
// and from the request: it checks user name and password, hands out tokens, checks them on later calls,
// compares the client's version with CurrentVersion, and serves (GET and HEAD) the files the data lists.
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text.Encodings.Web;
using System.Text.Json;
using Microsoft.AspNetCore.StaticFiles;

var builder = WebApplication.CreateBuilder(args);
builder.Services.ConfigureHttpJsonOptions(o =>
{
    o.SerializerOptions.PropertyNamingPolicy = null;
    o.SerializerOptions.PropertyNameCaseInsensitive = false;
    o.SerializerOptions.Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping;
});
var app = builder.Build();

var baseDir = AppContext.BaseDirectory;
var filesDir = Path.Combine(baseDir, "files");
var data = JsonSerializer.Deserialize<Data>(File.ReadAllText(Path.Combine(baseDir, "data.json")),
    new JsonSerializerOptions { ReadCommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true })!;
var served = data.Users.SelectMany(u => u.Classes).SelectMany(c => c.Files ?? []).Select(f => f.FileAddress)
    .Append(data.UpdateFile).ToHashSet();
foreach (var name in served)
    if (!File.Exists(Path.Combine(filesDir, name))) throw new FileNotFoundException("data.json lists a missing file", name);
var currentVersion = ParseVersion(data.CurrentVersion) ?? throw new InvalidDataException("bad CurrentVersion");
var tokens = new ConcurrentDictionary<string, string>(); // token -> Username it was issued to
var contentTypes = new FileExtensionContentTypeProvider();

string NewToken() => RandomNumberGenerator.GetHexString(32, lowercase: true);
string FileUrl(HttpRequest r, string name) => $"{r.Scheme}://{r.Host}/files/{Uri.EscapeDataString(name)}";
UserData? ByToken(string? username, string? code) =>
    code != null && tokens.TryGetValue(code, out var owner) && owner == username ? data.Users.First(u => u.Username == owner) : null;
IResult Fail(string message) => Results.Json(new Answer(0, message));
const string BadToken = "نشست شما معتبر نیست؛ لطفاً دوباره وارد شوید.";
const string NotYourClass = "این کلاس در فهرست کلاس‌های شما نیست.";

var api = app.MapGroup("/api/v1");

api.MapPost("/login-user", (User q, HttpRequest r) =>
{
    var user = data.Users.FirstOrDefault(u => u.Username == q.Username);
    if (user == null || user.Password != q.Password)
        return Results.Json(new UserLogin(0, "نام کاربری یا رمز عبور اشتباه است.", null, null, null, null));
    var version = ParseVersion(q.VersionStringX);
    if (version == null || version < currentVersion)
        return Results.Json(new UserLogin(0, $"نسخه جدید نرم‌افزار ({data.CurrentVersion}) منتشر شده است. آیا مایل به دریافت آن هستید؟",
            null, null, null, FileUrl(r, data.UpdateFile)));
    var token = NewToken();
    tokens[token] = user.Username;
    return Results.Json(new UserLogin(1, token, user.Username, user.Family, user.Mobile, null));
});

api.MapPost("/student-classes", (UserCodeModel q) =>
    ByToken(q.Username, q.UserCode) is { } user ? Results.Json(user.Classes.Select(c => c.ToWire()).ToList()) : Fail(BadToken));

api.MapPost("/login-adobe-meeting-url", (ClassRequest q) =>
{
    if (ByToken(q.Username, q.UserCode) is not { } user) return Fail(BadToken);
    var c = user.Classes.FirstOrDefault(x => x.ClassID == q.ClassID);
    if (c == null) return Fail(NotYourClass);
    return c.IsOpen ? Results.Json(new Answer(1, c.AdobeConnectURL)) : Fail("کلاس آنلاین در حال حاضر برگزار نمی‌شود.");
});

api.MapPost("/list-of-recordings", (UserGetListOfRecordings q) =>
{
    if (ByToken(q.Username, q.UserCode) is not { } user) return Fail(BadToken);
    var c = user.Classes.FirstOrDefault(x => x.ClassID == q.ClassID);
    if (c == null) return Fail(NotYourClass);
    var list = c.AdobeClassCode != null && c.AdobeClassCode == q.ClassFolder ? c.Recordings ?? [] : [];
    return Results.Json(list.Select(x => new ListOfRecordings(x.intValue, x.crName, x.crTimeStart, x.crTimeEnd,
        x.crDateCreated, x.crTimeDuration, x.crPath, c.ClassID, c.AdobeClassCode)).ToList());
});

api.MapPost("/login-adobe-meeting-recording", (UserGetClassRecorded q) =>
{
    if (ByToken(q.Username, q.UserCode) is not { } user) return Fail(BadToken);
    var c = user.Classes.FirstOrDefault(x => x.ClassID == q.ClassID);
    if (c == null) return Fail(NotYourClass);
    return (c.Recordings ?? []).Any(x => x.crPath == q.crPath) ? Results.Json(new Answer(1, NewToken())) : Fail("این جلسه ضبط‌شده پیدا نشد.");
});

api.MapPost("/class-files", (ClassRequest q, HttpRequest r) =>
{
    if (ByToken(q.Username, q.UserCode) is not { } user) return Fail(BadToken);
    var c = user.Classes.FirstOrDefault(x => x.ClassID == q.ClassID);
    if (c == null) return Fail(NotYourClass);
    return Results.Json((c.Files ?? []).Select(f => new GetInfo(c.ClassID, f.Title, f.Descr, FileUrl(r, f.FileAddress), f.FileName,
        new FileInfo(Path.Combine(filesDir, f.FileAddress)).Length.ToString(), f.IsNotDownload, f.PlayAble, f.Delete, f.EncryptPassword)).ToList());
});

app.MapMethods("/files/{name}", ["GET", "HEAD"], (string name) =>
    served.Contains(name)
        ? Results.File(Path.Combine(filesDir, name), contentTypes.TryGetContentType(name, out var type) ? type : "application/octet-stream",
            enableRangeProcessing: true)
        : Results.NotFound());

app.Run();

// "1.2.3+abc" / "1.2.3-beta" -> 1.2.3.0; missing parts count as 0; unparsable -> null (treated as older).
static Version? ParseVersion(string? s) =>
    Version.TryParse((s ?? "").Split('+', '-')[0].Trim(), out var v) ? new Version(v.Major, v.Minor, Math.Max(v.Build, 0), Math.Max(v.Revision, 0)) : null;

// Wire records (names as the client writes them).
record User(int CompanyID, int PlatFormID, string? Username, string? Password, string? DeviceInfo, string? VersionStringX);
record UserLogin(int intValue, string stringValue, string? Username, string? Family, string? Mobile, string? LinkApplication);
record Answer(int intValue, string stringValue); // LoginInAdobeMeetingURL, LoginInAdobeMeetingRecording, and every error
record UserCodeModel(string? Username, string? UserCode);
record ClassRequest(string? Username, string? UserCode, int ClassID); // GetLoginInAdobeMeetingURL and SendInfo
record UserGetListOfRecordings(string? Username, string? UserCode, int ClassID, string? ClassFolder);
record UserGetClassRecorded(string? Username, string? UserCode, int ClassID, string? crPath);
record StudentClasses(int ClassID, string ClassTitle, string ClassTeacher, string AdobeConnectURL, string AdobeConnectURLDoamin,
    string RedirectClassURL, string? AdobeClassCode, bool HasVideo, string strHasVideo, bool HasOnline, bool HasOffline,
    string strHasOnline, string strHasOffline);
record ListOfRecordings(int intValue, string crName, string crTimeStart, string crTimeEnd, string crDateCreated,
    string crTimeDuration, string crPath, int ClassID, string? ClassFolder);
record GetInfo(int ClassID, string Title, string Descr, string FileAddress, string FileName, string FileSize,
    string IsNotDownload, string PlayAble, string Delete, string EncryptPassword);

// data.json: a class is StudentClasses plus IsOpen, its recordings (ClassID/ClassFolder are filled in) and its files.
record Data(string CurrentVersion, string UpdateFile, List<UserData> Users);
record UserData(string Username, string Password, string Family, string Mobile, List<ClassData> Classes);
record RecordingData(int intValue, string crName, string crTimeStart, string crTimeEnd, string crDateCreated, string crTimeDuration, string crPath);
record FileData(string Title, string Descr, string FileAddress, string FileName, string IsNotDownload, string PlayAble, string Delete, string EncryptPassword);
record ClassData(int ClassID, string ClassTitle, string ClassTeacher, string AdobeConnectURL, string AdobeConnectURLDoamin,
    string RedirectClassURL, string? AdobeClassCode, bool HasVideo, string strHasVideo, bool HasOnline, bool HasOffline,
    string strHasOnline, string strHasOffline, bool IsOpen, List<RecordingData>? Recordings, List<FileData>? Files)
{
    public StudentClasses ToWire() => new(ClassID, ClassTitle, ClassTeacher, AdobeConnectURL, AdobeConnectURLDoamin,
        RedirectClassURL, AdobeClassCode, HasVideo, strHasVideo, HasOnline, HasOffline, strHasOnline, strHasOffline);
}
