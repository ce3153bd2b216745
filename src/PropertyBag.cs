/// <summary>
/// One option of a ChoiceDialog: the number it answers with and the text of its button.
/// </summary>
public sealed class PropertyBag
{
    private int _count;
    private string? _label;
    private bool _isDirty;
    private bool _isVisible;

    public int GetCount()
    {
        return _count;
    }

    public void SetCount(int count)
    {
        _count = count;
    }

    public string? GetLabel()
    {
        return _label;
    }

    public void SetLabel(string? label)
    {
        _label = label;
    }

    public bool GetIsDirty()
    {
        return _isDirty;
    }

    public bool GetIsVisible()
    {
        return _isVisible;
    }
}
