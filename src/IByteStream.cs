/// <summary>
/// Declares disposable byte access by index: reads return a byte through an out parameter, and
/// updates pass a byte by ref.
/// </summary>
internal interface IByteStream : System.IDisposable
{
    void ReadByte(int index, out byte value);

    void UpdateByte(int index, ref byte value);
}
