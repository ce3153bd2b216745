public sealed class UserSession
{
    private string? _username;
    private string? _password;
    private int _id;
    private PropertyBag[]? _courses;

    public string? GetUsername()
    {
        return _username;
    }

    public void SetUsername(string? username)
    {
        _username = username;
    }

    public string? GetPassword()
    {
        return _password;
    }

    public void SetPassword(string? password)
    {
        _password = password;
    }

    public int GetId()
    {
        return _id;
    }

    public void SetId(int id)
    {
        _id = id;
    }

    public PropertyBag[]? GetCourses()
    {
        return _courses;
    }

    public void SetCourses(PropertyBag[]? courses)
    {
        _courses = courses;
    }
}
