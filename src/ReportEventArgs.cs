using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

public sealed class ReportEventArgs : EventArgs
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    Session report;
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ReportEventArgs(Session session) : base()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public Session GetReport()
    {
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void SetReport(Session report)
    {
    }
}
