using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;

/// <summary>
/// Demands unmanaged-code permission from callers on .NET Framework.
/// </summary>
[SecurityPermission(SecurityAction.Demand, UnmanagedCode=true)]
public sealed class NullSafeHandle : SafeHandle
{
    /// <summary>
    /// Starts with IntPtr.Zero and owns the handle, so it never wraps a real resource.
    /// </summary>
    public NullSafeHandle() : base(IntPtr.Zero, true)
    {
    }

    /// <summary>
    /// Returns true without freeing anything, because no handle is ever stored.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override bool ReleaseHandle() {
        return true;
    }
    
    /// <summary>
    /// Always invalid, so the runtime never calls ReleaseHandle and callers must treat this handle
    /// as unusable.
    /// </summary>
    public override bool IsInvalid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get  {
            return true;
        }
    }
}
