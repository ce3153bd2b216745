/*
 * A flat Windows Forms button with fixed dark colours and a grey text colour while disabled. It
 * answers WM_SETCURSOR itself with the system hand cursor and skips the base handling for that
 * message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class FlatButton : Button
{
	private const int WM_SETCURSOR = 0x0020;
	private const int IDC_HAND = 32649;

	private readonly Color _borderColor;
	private readonly Color _enabledForeColor;
	private readonly Color _disabledForeColor;
	private readonly Color _mouseDownColor;
	private readonly Color _mouseOverColor;

	public FlatButton()
	{
		_borderColor = Color.DimGray;
		_enabledForeColor = Color.WhiteSmoke;
		_disabledForeColor = Color.Gray;
		_mouseDownColor = Color.FromArgb(32, 32, 32);
		_mouseOverColor = Color.FromArgb(64, 64, 64);

		Cursor = Cursors.Hand;
		FlatStyle = FlatStyle.Flat;
		ForeColor = _enabledForeColor;
		UseVisualStyleBackColor = true;
		TextAlign = ContentAlignment.TopCenter;

		FlatAppearance.BorderColor = _borderColor;
		FlatAppearance.MouseDownBackColor = _mouseDownColor;
		FlatAppearance.MouseOverBackColor = _mouseOverColor;
	}

	protected override void OnEnabledChanged(EventArgs e)
	{
		// Setting the colour before the base call means Enabled handlers already see the new
		// colour.
		ForeColor = (Enabled ? _enabledForeColor : _disabledForeColor);
		base.OnEnabledChanged(e);
	}

	protected override void WndProc(ref Message msg)
	{
		if (msg.Msg == WM_SETCURSOR)
		{
			// Loads the shared system hand cursor, since the first argument 0 selects system
			// cursors rather than a module's resources.
			NativeMethods.SetCursor(NativeMethods.LoadCursor(0, IDC_HAND));

			// Zero tells Windows the message went unhandled, and the base WndProc is skipped for
			// it.
			msg.Result = IntPtr.Zero;
		}
		else
		{
			base.WndProc(ref msg);
		}
	}
}
