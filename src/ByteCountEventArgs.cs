using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

public sealed class ByteCountEventArgs : EventArgs
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    long byteCount;
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ByteCountEventArgs(long byteCount) : base()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public long GetByteCount()
    {
        return 0L;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void SetByteCount(long byteCount)
    {
    }
}
