/*
 * Shows a dark, right-to-left modal form with one button per option and keeps the option whose
 * button was clicked. Each static helper fills a UserSession with a title, a message, PropertyBag
 * options and a default value, builds the dialog, shows it modally and reads the selection back.
 * The constructor creates the controls, grows the window to fit the message, then gives each
 * option a button and a Click handler. The handler stores its option and sets DialogResult, which
 * closes the dialog. A null selection means no option button was clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Right-to-left dark dialog that shows up to five buttons, one per option, and stores the clicked
/// option in _selection.
/// </summary>
public sealed class ChoiceDialog : Form
{
	/// <summary>
	/// Stays null until an option button is clicked or SetSelection assigns it; the helpers read it
	/// only after ShowDialog returns.
	/// </summary>
	private PropertyBag _selection;
	private System.ComponentModel.IContainer _components;
	private Label _mainLabel;
	private FlatButton _titleButton1;
	private FlatButton _titleButton2;
	private FlatButton _titleButton3;
	private FlatButton _titleButton4;
	private FlatButton _titleButton5;

	/// <summary>
	/// Window title, body text, options and default choice come from the UserSession.
	/// </summary>
	public ChoiceDialog(UserSession dialogParameters) : base()
	{
		// This must run first, because the later calls use _mainLabel and the buttons that it
		// creates.
		InitializeComponent();
		Text = dialogParameters.GetTitle();
		SetupWindowContent(dialogParameters.GetMessage());
		AssignSelectionsToControls(dialogParameters.GetOptions(), dialogParameters.GetDefaultOption());
		SetupMinimumSize();
	}

	public PropertyBag GetSelection()
	{
		return _selection;
	}

	public void SetSelection(PropertyBag selection)
	{
		_selection = selection;
	}

	private static PropertyBag CreateOption(int value, string text)
	{
		PropertyBag option = new PropertyBag();
		option.SetValue(value);
		option.SetLabel(text);
		return option;
	}

	private void SetupMinimumSize()
	{
		// The base floor of 600 by 130 goes through WindowHelpers.ScaleForDpi, so it follows the
		// display scaling.
		int minimalWidth = WindowHelpers.ScaleForDpi(600);
		int minimalHeight = WindowHelpers.ScaleForDpi(130);

		MinimumSize = new Size(minimalWidth, minimalHeight);
	}

	private void SetupWindowContent(string labelContent)
	{
		_mainLabel.Text = labelContent;

		using (Graphics graphicsObject = CreateGraphics())
		{
			// Measures the wrapped text at the label's width and adds 20 pixels of padding, then
			// grows the client area so the bottom margin stays the same.
			int labelHeight = (int)Math.Ceiling(graphicsObject.MeasureString(labelContent, _mainLabel.Font, _mainLabel.Width).Height) + 20;
			// With the designer values (label top 21, height 398, client height 520), the bottom
			// margin is 520 - 419 = 101; if the text measures 80, the new client height is 100 +
			// 101 + 21 = 222.
			int bottomMargin = (ClientSize.Height - (_mainLabel.Top + _mainLabel.Height));
			ClientSize = new Size(ClientSize.Width, (labelHeight + bottomMargin + _mainLabel.Top));
		}
	}

	/// <summary>
	/// Option i fills the button named _titleButton(i+1), so more than five options leave the
	/// lookup without a control.
	/// </summary>
	private void AssignSelectionsToControls(PropertyBag[] selectionOptions, int defaultValue)
	{
		if (selectionOptions != null)
		{
			for (int i = 0; i < selectionOptions.Length; i++)
			{
				var currentItem = selectionOptions[i];
				// The designer hides all five buttons, so any button without an option stays
				// hidden.
				Control buttonControl = Controls[string.Format("_titleButton{0}", i + 1)];

				// The option whose value equals defaultValue gets the initial focus.
				if (currentItem.GetValue() == defaultValue)
				{
					// Each match moves the focus, so if several options share defaultValue, the
					// last of them ends up focused.
					buttonControl.Select();
				}

				buttonControl.Visible = true;

				// When an option has no label, an OK option reads OK and a Cancel option reads
				// Cancel; with neither, the designer text stays.
				if (string.IsNullOrEmpty(currentItem.GetLabel()))
				{
					if (currentItem.GetIsOk())
					{
						buttonControl.Text = "&OK";
					}
					else if (currentItem.GetIsCancel())
					{
						buttonControl.Text = "&Cancel";
					}
				}
				else
				{
					buttonControl.Text = currentItem.GetLabel();
				}

				// currentItem is declared inside the loop, so each handler keeps its own option.
				buttonControl.Click += delegate(object sender, EventArgs e)
				{
					if (sender is FlatButton button)
					{
						// A button tagged "Exit" ends the process before any selection is stored,
						// as with _titleButton3.
						if ((button.Tag != null) && (button.Tag as string == "Exit"))
						{
							ExitApplication();
						}

						_selection = currentItem;
						// Setting DialogResult on a form opened with ShowDialog closes it, so the
						// helper that opened it goes on to read _selection.
						DialogResult = DialogResult.OK;
					}
				};
			}
		}
	}

	private void ExitApplication()
	{
		// FailFast ends the process at once, with no finally blocks or form closing.
		Environment.FailFast(string.Empty);
	}

	protected override void OnHandleCreated(EventArgs e)
	{
		base.OnHandleCreated(e);
		// This comes after the base call so that Handle exists, and it runs again whenever the
		// handle is recreated.
		WindowHelpers.EnableDarkTitleBar(Handle);
	}

	public static void ShowMessage(IWin32Window owner, string message, string title)
	{
		UserSession dialogParameters = new UserSession();
		dialogParameters.SetTitle(title);
		dialogParameters.SetMessage(message);
		// The single option is also the default, so it gets the focus; the result is never read.
		dialogParameters.SetOptions(new PropertyBag[] { CreateOption(1, "OK") });
		dialogParameters.SetDefaultOption(1);

		using ChoiceDialog choiceDialog = new ChoiceDialog(dialogParameters);

		// The dialog centres on the owner when one is given and on the screen otherwise.
		choiceDialog.StartPosition = ((owner == null) ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent);
		choiceDialog.ShowDialog(owner);
	}

	/// <summary>
	/// Returns true only when option 1 was picked; closing the window leaves the selection null and
	/// gives false.
	/// </summary>
	public static bool ShowYesNo(IWin32Window owner, string message)
	{
		UserSession dialogParameters = new UserSession();
		dialogParameters.SetTitle("ورود موفقیت آمیز نبود");
		dialogParameters.SetMessage(message);
		// Option 1 fills _titleButton1 and option 2 fills _titleButton2; neither button is tagged
		// "Exit", so clicking either one stores a selection.
		dialogParameters.SetOptions(new PropertyBag[] { CreateOption(1, "تلاش مجدد"), CreateOption(2, "خروج") });
		dialogParameters.SetDefaultOption(1);

		using ChoiceDialog choiceDialog = new ChoiceDialog(dialogParameters);

		choiceDialog.StartPosition = ((owner == null) ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent);
		choiceDialog.ShowDialog(owner);
		PropertyBag selection = choiceDialog.GetSelection();

		// Picking option 2 gives value 2 and so false, and closing the window from the title bar
		// leaves null, which also gives false.
		return ((selection != null) && (selection.GetValue() == 1));
	}

	/// <summary>
	/// No StartPosition is set here, so the designer's CenterParent applies; true only when option
	/// 2 was picked.
	/// </summary>
	public static bool ShowConfirm(IWin32Window owner)
	{
		UserSession dialogParameters = new UserSession();
		dialogParameters.SetTitle("ورود موفقیت آمیز نبود");
		dialogParameters.SetMessage("در صورت مشاهده نشدن کلاس بها بازگذاری در مدت زمان مقرر، با همکار خود لینک کلاس را بازگذاری کنید. این برنامه جهت اجرا به سامانه یار برای شما نیاز دارد.");
		// Option 2, the one that returns true, sits on _titleButton2, while option 1 is the
		// default and gets the focus.
		dialogParameters.SetOptions(new PropertyBag[] { CreateOption(1, "خروج"), CreateOption(2, "بارگذاری مجدد بها") });
		dialogParameters.SetDefaultOption(1);

		using ChoiceDialog choiceDialog = new ChoiceDialog(dialogParameters);

		choiceDialog.ShowDialog(owner);
		PropertyBag selection = choiceDialog.GetSelection();

		return ((selection != null) && (selection.GetValue() == 2));
	}

	protected override void Dispose(bool disposing)
	{
		// _components is disposed only when disposing is true and the container exists.
		if (disposing && (_components != null))
		{
			_components.Dispose();
		}

		base.Dispose(disposing);
	}

	/// <summary>
	/// The designer values are at 192 DPI and AutoScaleMode.Dpi rescales them to the display;
	/// RightToLeftLayout mirrors the X positions, and the buttons anchored bottom-right stay at the
	/// bottom when the window grows.
	/// </summary>
	private void InitializeComponent()
	{
		_mainLabel = new Label();
		_titleButton1 = new FlatButton();
		_titleButton2 = new FlatButton();
		_titleButton3 = new FlatButton();
		_titleButton4 = new FlatButton();
		_titleButton5 = new FlatButton();
		SuspendLayout();
		_mainLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		_mainLabel.ForeColor = Color.WhiteSmoke;
		_mainLabel.Location = new Point(21, 21);
		_mainLabel.Margin = new Padding(5, 0, 5, 0);
		_mainLabel.Name = "_mainLabel";
		_mainLabel.Size = new Size(1078, 398);
		_mainLabel.TabIndex = 0;
		_mainLabel.Text = "لطفاً ...";
		_titleButton1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		_titleButton1.FlatAppearance.BorderColor = Color.DimGray;
		_titleButton1.FlatAppearance.MouseDownBackColor = Color.FromArgb(32, 32, 32);
		_titleButton1.FlatAppearance.MouseOverBackColor = Color.FromArgb(64, 64, 64);
		_titleButton1.FlatStyle = FlatStyle.Flat;
		_titleButton1.ForeColor = Color.WhiteSmoke;
		_titleButton1.Location = new Point(680, 440);
		_titleButton1.Margin = new Padding(5, 5, 5, 5);
		_titleButton1.Name = "_titleButton1";
		_titleButton1.Size = new Size(200, 59);
		_titleButton1.TabIndex = 2;
		_titleButton1.Text = "تلاش مجدد";
		_titleButton1.TextAlign = ContentAlignment.TopCenter;
		_titleButton1.UseVisualStyleBackColor = true;
		_titleButton1.Visible = false;
		_titleButton2.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		_titleButton2.FlatAppearance.BorderColor = Color.DimGray;
		_titleButton2.FlatAppearance.MouseDownBackColor = Color.FromArgb(32, 32, 32);
		_titleButton2.FlatAppearance.MouseOverBackColor = Color.FromArgb(64, 64, 64);
		_titleButton2.FlatStyle = FlatStyle.Flat;
		_titleButton2.ForeColor = Color.WhiteSmoke;
		_titleButton2.Location = new Point(901, 440);
		_titleButton2.Margin = new Padding(5, 5, 5, 5);
		_titleButton2.Name = "_titleButton2";
		_titleButton2.Size = new Size(200, 59);
		_titleButton2.TabIndex = 1;
		_titleButton2.Tag = "ReloadTools";
		_titleButton2.Text = "خروج";
		_titleButton2.TextAlign = ContentAlignment.TopCenter;
		_titleButton2.UseVisualStyleBackColor = true;
		_titleButton2.Visible = false;
		_titleButton3.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		_titleButton3.FlatAppearance.BorderColor = Color.DimGray;
		_titleButton3.FlatAppearance.MouseDownBackColor = Color.FromArgb(32, 32, 32);
		_titleButton3.FlatAppearance.MouseOverBackColor = Color.FromArgb(64, 64, 64);
		_titleButton3.FlatStyle = FlatStyle.Flat;
		_titleButton3.ForeColor = Color.WhiteSmoke;
		_titleButton3.Location = new Point(459, 440);
		_titleButton3.Margin = new Padding(5, 5, 5, 5);
		_titleButton3.Name = "_titleButton3";
		_titleButton3.Size = new Size(200, 59);
		_titleButton3.TabIndex = 2;
		_titleButton3.Tag = "Exit";
		_titleButton3.Text = "خروج";
		_titleButton3.TextAlign = ContentAlignment.TopCenter;
		_titleButton3.UseVisualStyleBackColor = true;
		_titleButton3.Visible = false;
		_titleButton4.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		_titleButton4.FlatAppearance.BorderColor = Color.DimGray;
		_titleButton4.FlatAppearance.MouseDownBackColor = Color.FromArgb(32, 32, 32);
		_titleButton4.FlatAppearance.MouseOverBackColor = Color.FromArgb(64, 64, 64);
		_titleButton4.FlatStyle = FlatStyle.Flat;
		_titleButton4.ForeColor = Color.WhiteSmoke;
		_titleButton4.Location = new Point(240, 440);
		_titleButton4.Margin = new Padding(5, 5, 5, 5);
		_titleButton4.Name = "_titleButton4";
		_titleButton4.Size = new Size(200, 59);
		_titleButton4.TabIndex = 2;
		_titleButton4.Tag = "SilentStart";
		_titleButton4.Text = "بگذار بماند";
		_titleButton4.TextAlign = ContentAlignment.TopCenter;
		_titleButton4.UseVisualStyleBackColor = true;
		_titleButton4.Visible = false;
		_titleButton5.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		_titleButton5.FlatAppearance.BorderColor = Color.DimGray;
		_titleButton5.FlatAppearance.MouseDownBackColor = Color.FromArgb(32, 32, 32);
		_titleButton5.FlatAppearance.MouseOverBackColor = Color.FromArgb(64, 64, 64);
		_titleButton5.FlatStyle = FlatStyle.Flat;
		_titleButton5.ForeColor = Color.WhiteSmoke;
		_titleButton5.Location = new Point(18, 440);
		_titleButton5.Margin = new Padding(5, 5, 5, 5);
		_titleButton5.Name = "_titleButton5";
		_titleButton5.Size = new Size(200, 59);
		_titleButton5.TabIndex = 3;
		_titleButton5.Tag = "CopyCode";
		_titleButton5.Text = "کپی پیام خطا";
		_titleButton5.TextAlign = ContentAlignment.TopCenter;
		_titleButton5.UseVisualStyleBackColor = true;
		_titleButton5.Visible = false;
		AutoScaleDimensions = new SizeF(192, 192);
		AutoScaleMode = AutoScaleMode.Dpi;
		BackColor = Color.Black;
		ClientSize = new Size(1120, 520);
		Controls.Add(_titleButton5);
		Controls.Add(_mainLabel);
		Controls.Add(_titleButton4);
		Controls.Add(_titleButton3);
		Controls.Add(_titleButton1);
		Controls.Add(_titleButton2);
		Font = new Font("Times New Roman", 10.125f, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
		Margin = new Padding(5, 5, 5, 5);
		MaximizeBox = false;
		MinimizeBox = false;
		Name = "SelectionForm";
		RightToLeft = RightToLeft.Yes;
		RightToLeftLayout = true;
		ShowIcon = false;
		ShowInTaskbar = false;
		SizeGripStyle = SizeGripStyle.Hide;
		StartPosition = FormStartPosition.CenterParent;
		Text = "Selection";
		ResumeLayout(false);
	}
}
