using System;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// One copy at a time: a second start posts the program's message to the running copy and ends.
/// </summary>
internal static class AppStartup
{
	private static readonly IntPtr HWND_BROADCAST = (IntPtr)0xffff;

	internal static void Main()
	{
		using Mutex singleInstance = new Mutex(true, "IxreVia.ClassList", out bool createdNew);

		if (!createdNew)
		{
			NativeMethods.PostMessage(HWND_BROADCAST, NativeMethods.MessageId, IntPtr.Zero, IntPtr.Zero);

			return;
		}

		Application.EnableVisualStyles();
		Application.SetCompatibleTextRenderingDefault(false);
		Application.Run(new ClassListForm());
	}
}
