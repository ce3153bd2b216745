using System;
using System.Runtime.InteropServices;
using System.Text;

internal static class NativeMethods
{
	[DllImport("kernel32", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
	public static extern IntPtr GetProcAddress(IntPtr module, string procName);

	[DllImport("kernel32", EntryPoint = "FreeLibrary", SetLastError = true)]
	public static extern bool FreeLibrary(IntPtr module);

	[DllImport("kernel32", EntryPoint = "LoadLibrary", SetLastError = true)]
	public static extern IntPtr LoadLibrary(string fileName);

	[DllImport("kernel32", EntryPoint = "CloseHandle", SetLastError = true)]
	public static extern bool CloseHandle(IntPtr handle);

	[DllImport("user32.dll", EntryPoint = "SetParent", SetLastError = true)]
	public static extern IntPtr SetParent(IntPtr child, IntPtr newParent);

	[DllImport("msvcrt.dll", EntryPoint = "vsprintf", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
	public static extern int vsprintf(IntPtr buffer, string format, IntPtr args);

	[DllImport("msvcrt.dll", EntryPoint = "_vscprintf", CallingConvention = CallingConvention.Cdecl)]
	public static extern int _vscprintf(string format, IntPtr args);

	[DllImport("kernel32.dll", EntryPoint = "MultiByteToWideChar", SetLastError = true)]
	public static extern int MultiByteToWideChar(uint codePage, uint flags, IntPtr multiByteString, int multiByteLength, [Out] [MarshalAs(UnmanagedType.LPWStr)] StringBuilder wideCharString, int wideCharLength);

	[DllImport("dwmapi.dll", EntryPoint = "DwmSetWindowAttribute")]
	public static extern int DwmSetWindowAttribute(IntPtr window, int attribute, int[] value, int size);

	[DllImport("user32.dll", EntryPoint = "SetCursor")]
	public static extern IntPtr SetCursor(IntPtr cursor);

	[DllImport("user32.dll", EntryPoint = "LoadCursorW", ExactSpelling = true)]
	public static extern IntPtr LoadCursor(nint instance, nint cursorName);

	[DllImport("user32.dll", EntryPoint = "RegisterWindowMessageW", ExactSpelling = true, CharSet = CharSet.Unicode, SetLastError = true)]
	public static extern int RegisterWindowMessage(string name);

	[DllImport("user32.dll", EntryPoint = "PostMessageW", ExactSpelling = true, SetLastError = true)]
	public static extern bool PostMessage(IntPtr window, int message, IntPtr wParam, IntPtr lParam);

	/// <summary>
	/// The program's own window message, which a second start posts to hand over to the running one.
	/// </summary>
	public static readonly int MessageId = RegisterWindowMessage("IxreVia.ShowMainWindow");
}
