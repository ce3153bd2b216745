using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

public sealed class ReportEventArgs2 : EventArgs
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    Session report;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public ReportEventArgs2(Session session) : base()
    {
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public Session GetReport()
    {
        return null;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    void SetReport(Session a)
    {
    }
}
