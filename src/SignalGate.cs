using System.Runtime.CompilerServices;
using System.Threading.Tasks;

sealed class SignalGate
{
    volatile TaskCompletionSource<bool> completionSource;
    internal static readonly Task CompletedTask;
    [MethodImpl(MethodImplOptions.NoInlining)]
    public SignalGate()
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    static SignalGate()
    {
        CompletedTask = Task.FromResult(true);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public ConnectionHandle Acquire()
    {
        return default(ConnectionHandle);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsSignaled()
    {
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Signal()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Reset()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal Task WaitAsync()
    {
        return null;
    }
}
