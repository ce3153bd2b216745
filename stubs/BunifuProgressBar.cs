// Stand-in for the paid Bunifu.UI.WinForms control library, which is not served: a plain progress bar.
using System;
using System.Windows.Forms;

namespace Bunifu.UI.WinForms
{
	public class BunifuProgressBar : ProgressBar
	{
		public sealed class ProgressChangedEventArgs : EventArgs
		{
		}
	}
}
