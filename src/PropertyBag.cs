/// <summary>
/// One option of a ChoiceDialog: the number it answers with and the text of its button.
/// </summary>
public sealed class PropertyBag
{
    private int _value;
    private string? _label;
    private bool _isOk;
    private bool _isCancel;

    public int GetValue()
    {
        return _value;
    }

    public void SetValue(int value)
    {
        _value = value;
    }

    public string? GetLabel()
    {
        return _label;
    }

    public void SetLabel(string? label)
    {
        _label = label;
    }

    public bool GetIsOk()
    {
        return _isOk;
    }

    public bool GetIsCancel()
    {
        return _isCancel;
    }
}
