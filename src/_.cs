using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Bunifu.UI.WinForms;

internal static class StubHelpers
{
	private static bool Verify(bool value)
	{
		return true;
	}

	public static bool IsReady()
	{
		return true;
	}

	public static void Touch()
	{
	}
}
public sealed class LongValueEventArgs : EventArgs
{
	private long _value;

	public LongValueEventArgs(long value)
	{
	}

	public long GetValue()
	{
		return 0L;
	}

	private void SetValue(long value)
	{
	}
}
public sealed class FloatValueEventArgs : EventArgs
{
	private float _value;

	public FloatValueEventArgs(float value)
	{
	}

	public float GetValue()
	{
		return 0;
	}

	private void SetValue(float value)
	{
	}
}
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
public sealed class EmptyEventArgs2 : EventArgs
{
	public EmptyEventArgs2()
	{
	}
}
[AttributeUsage(AttributeTargets.Delegate, AllowMultiple = false)]
internal sealed class DelegateNameAttribute : Attribute
{
	private string _name;

	public DelegateNameAttribute(string name)
	{
	}

	public string GetName()
	{
		return null;
	}

	private void SetName(string name)
	{
	}
}
public sealed partial class ProgressDisplay : UserControl
{
	private double _lowerValue;
	private double _upperValue;
	public ProgressDisplay.ModeSetting Mode;
	private ProgressDisplay.ValueSlot _slot01;
	private ProgressDisplay.ValueSlot _slot02;
	private ProgressDisplay.ValueSlot _slot03;
	private ProgressDisplay.ValueSlot _slot04;
	private ProgressDisplay.ValueSlot _slot05;
	private ProgressDisplay.ValueSlot _slot06;
	private ProgressDisplay.ValueSlot _slot07;
	private ProgressDisplay.ValueSlot _slot08;
	private ProgressDisplay.ValueSlot _slot09;
	private ProgressDisplay.ValueSlot _slot10;
	private ProgressDisplay.ActionSlot _action1;
	private ProgressDisplay.ActionSlot _action2;
	private ProgressDisplay.ActionSlot _action3;
	private bool _active;
	private IContainer components;
	private Label _label1;
	private Label _label2;
	private HoverProgressBar _progressBar1;
	private HoverProgressBar _progressBar2;
	private ImageButton _button1;
	private ImageButton _button2;
	private ImageButton _button3;
	private ImageButton _button4;
	private ImageButton _button5;
	private ImageButton _button6;
	private BunifuGradientPanel _gradientPanel;
	private ImageButton _button7;
	private ColorLabel _colorLabel;
	private ImageButton _button8;
	private ImageButton _button9;
	private Timer _timer;
	private ImageButton _button10;

	public ProgressDisplay()
	{
	}

	public void ConfigureSlot01(ProgressDisplay.ValueSlot slot)
	{
	}

	public void ConfigureSlot02(ProgressDisplay.ValueSlot slot)
	{
	}

	public void ConfigureSlot03(ProgressDisplay.ValueSlot slot)
	{
	}

	public void ConfigureSlot04(ProgressDisplay.ValueSlot slot)
	{
	}

	public void ConfigureSlot05(ProgressDisplay.ValueSlot slot)
	{
	}

	public void ConfigureSlot06(ProgressDisplay.ValueSlot slot)
	{
	}

	public void ConfigureSlot07(ProgressDisplay.ValueSlot slot)
	{
	}

	public void ConfigureSlot08(ProgressDisplay.ValueSlot slot)
	{
	}

	public void ConfigureSlot09(ProgressDisplay.ValueSlot slot)
	{
	}

	public void ConfigureSlot10(ProgressDisplay.ValueSlot slot)
	{
	}

	public void ConfigureSlot11(ProgressDisplay.ValueSlot slot)
	{
	}

	public void ConfigureSlot12(ProgressDisplay.ValueSlot slot)
	{
	}

	public void ConfigureSlot13(ProgressDisplay.ValueSlot slot)
	{
	}

	public void ConfigureSlot14(ProgressDisplay.ValueSlot slot)
	{
	}

	public void ConfigureSlot15(ProgressDisplay.ValueSlot slot)
	{
	}

	public void ConfigureSlot16(ProgressDisplay.ValueSlot slot)
	{
	}

	public void ConfigureSlot17(ProgressDisplay.ValueSlot slot)
	{
	}

	public void ConfigureSlot18(ProgressDisplay.ValueSlot slot)
	{
	}

	public void ConfigureSlot19(ProgressDisplay.ValueSlot slot)
	{
	}

	public void ConfigureSlot20(ProgressDisplay.ValueSlot slot)
	{
	}

	public void RunAction1(ProgressDisplay.ActionSlot action)
	{
	}

	public void RunAction2(ProgressDisplay.ActionSlot action)
	{
	}

	public void RunAction3(ProgressDisplay.ActionSlot action)
	{
	}

	public void RunAction4(ProgressDisplay.ActionSlot action)
	{
	}

	public void RunAction5(ProgressDisplay.ActionSlot action)
	{
	}

	public void RunAction6(ProgressDisplay.ActionSlot action)
	{
	}

	public double GetMinimum()
	{
		return 0;
	}

	public void SetMinimum(double value)
	{
	}

	public double GetMaximum()
	{
		return 0;
	}

	public void SetMaximum(double value)
	{
	}

	public double GetProgress()
	{
		return 0;
	}

	public void SetProgress(double value)
	{
	}

	public double GetSpeed()
	{
		return 0;
	}

	public void SetSpeed(double value)
	{
	}

	public void Start()
	{
	}

	public void Stop()
	{
	}

	public void Reset()
	{
	}

	public void SetActive(bool active)
	{
	}

	protected override void OnPaint(PaintEventArgs e)
	{
	}

	private void UpdateDisplay()
	{
	}

	private void UpdateButtons()
	{
	}

	public new void Refresh()
	{
	}

	private void UpdateState()
	{
	}

	private void Timer_Tick(object sender, EventArgs e)
	{
	}

	protected override void Dispose(bool disposing)
	{
	}

	private void InitializeComponent()
	{
	}

	private void ProgressDisplay_Load(object sender, EventArgs e)
	{
	}

	private void Button1_MouseClick(object sender, MouseEventArgs e)
	{
	}

	private void Button2_MouseClick(object sender, MouseEventArgs e)
	{
	}

	private void Button3_MouseClick(object sender, MouseEventArgs e)
	{
	}

	private void Button4_MouseClick(object sender, MouseEventArgs e)
	{
	}

	private void Button5_MouseClick(object sender, MouseEventArgs e)
	{
	}

	private void Button6_MouseClick(object sender, MouseEventArgs e)
	{
	}

	private void Button7_MouseClick(object sender, MouseEventArgs e)
	{
	}

	private void Button8_MouseClick(object sender, MouseEventArgs e)
	{
	}

	private void Button9_MouseClick(object sender, MouseEventArgs e)
	{
	}

	private void Button10_MouseClick(object sender, MouseEventArgs e)
	{
	}

	private void Button11_MouseClick(object sender, MouseEventArgs e)
	{
	}

	private void ProgressBar1_ProgressChanged(object sender, BunifuProgressBar.ProgressChangedEventArgs e)
	{
	}

	private void ProgressBar2_ProgressChanged(object sender, BunifuProgressBar.ProgressChangedEventArgs e)
	{
	}
}
internal static class ProcessChecks
{
	private static readonly int _upperLimit;
	private static readonly int _lowerLimit;

	static ProcessChecks()
	{
		_upperLimit = 100;
		_lowerLimit = 10;
	}

	public static bool IsAllowedProcess(Process[] processes)
	{
		return true;
	}

	public static bool IsValidCode(int code)
	{
		return true;
	}

	public static bool IsKnownName(string name)
	{
		return true;
	}

	public static bool IsKnownList(string[] names)
	{
		return true;
	}
}
