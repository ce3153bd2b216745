using System;
using System.Runtime.CompilerServices;

/// <summary>
/// Entry point only forwards to AppStartup.Main, so all startup work lives there.
/// </summary>
internal sealed class ApplicationEntry
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	[STAThread()]
	private static void Main()
	{
		AppStartup.Main();
	}
}
