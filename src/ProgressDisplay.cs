using System;
using System.ComponentModel;
using System.Windows.Forms;
using Bunifu.UI.WinForms;

public sealed class ProgressDisplay : UserControl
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

	public enum ModeSetting
	{
	}

	public sealed class ValueSlot
	{
	}

	public sealed class ActionSlot
	{
	}
}
