/// <summary>
/// Holds what a ChoiceDialog is built from: title, message, default option index and PropertyBag
/// options, each behind an unchecked getter and setter. StudentClassesProvider's wait dialog sets
/// only the title and message, leaving the options null and the default 0.
/// </summary>
public sealed class UserSession
{
    private string? _title;
    private string? _message;
    private int _defaultOption;
    private PropertyBag[]? _options;

    public string? GetTitle()
    {
        return _title;
    }

    public void SetTitle(string? title)
    {
        _title = title;
    }

    public string? GetMessage()
    {
        return _message;
    }

    public void SetMessage(string? message)
    {
        _message = message;
    }

    public int GetDefaultOption()
    {
        return _defaultOption;
    }

    public void SetDefaultOption(int defaultOption)
    {
        _defaultOption = defaultOption;
    }

    public PropertyBag[]? GetOptions()
    {
        return _options;
    }

    public void SetOptions(PropertyBag[]? options)
    {
        _options = options;
    }
}
