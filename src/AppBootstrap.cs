using System.IO;
using System.Text;
using ClassApp.Modules;

/// <summary>
/// The signed-in state: the token, family and mobile the server gave, whether the class list
/// came from the kept copy, and the local database.
/// </summary>
internal static class AppBootstrap
{
    private static string? _token;
    private static string? _family;
    private static string? _mobile;
    private static bool _offline;
    private static Database? _database;

    public static string? GetToken()
    {
        return _token;
    }

    public static void SetToken(string? token)
    {
        _token = token;
    }

    public static string? GetFamily()
    {
        return _family;
    }

    public static void SetFamily(string? family)
    {
        _family = family;
    }

    public static string? GetMobile()
    {
        return _mobile;
    }

    public static void SetMobile(string? mobile)
    {
        _mobile = mobile;
    }

    public static bool IsOffline()
    {
        return _offline;
    }

    public static void SetOffline(bool offline)
    {
        _offline = offline;
    }

    /// <summary>
    /// Made once with its file path; a parsed Database has no lock, so only its values are copied.
    /// </summary>
    public static Database GetDatabase()
    {
        if (_database != null)
        {
            return _database;
        }

        var path = Path.Combine(CacheManager.GetDataFolder(), "Database.dat");
        var database = new Database(path);

        if (File.Exists(path))
        {
            var contentBytes = File.ReadAllBytes(path);
            CacheManager.Reveal(ref contentBytes);
            var stored = JsonExtensions.FromJson<Database>(Encoding.UTF8.GetString(contentBytes));

            database.Username = stored.Username;
            database.Password = stored.Password;
            database.UserCode = stored.UserCode;
            database.Family = stored.Family;
            database.Mobile = stored.Mobile;
        }

        _database = database;

        return _database;
    }
}
