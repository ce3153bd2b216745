using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Runtime.CompilerServices;

public sealed class PackageReader
{
    readonly string rootPath;
    readonly List<CacheEntryInfo> entries;
    static readonly byte formatVersion;
    static readonly byte[] keyBytes;
    static readonly int chunkSize;
    [MethodImpl(MethodImplOptions.NoInlining)]
    public PackageReader(string a)
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    static PackageReader()
    {
        formatVersion = 1;
        keyBytes = Encoding.ASCII.GetBytes(CallerInspector.LookupString(-189867660));
        chunkSize = 65523;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    void Add(string a)
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void WriteLine(string a)
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    static bool Compare(byte[] a, byte[] b)
    {
        return true;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static List<CacheEntryInfo> ReadEntries(Stream inputStream)
    {
        return null;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    static void CopyStream(Stream a, Stream b, long c, long o)
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CopyFile(string a, string b)
    {
    }
}
