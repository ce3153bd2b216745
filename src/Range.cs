/// <summary>
/// Holds Start and End integers as mutable public fields; nothing enforces Start not exceeding End.
/// </summary>
internal struct Range
{
    public int Start;

    public int End;
}
