// Stand-in for the paid Bunifu.UI.WinForms control library, which is not served: a plain panel.
using System.Windows.Forms;

namespace Bunifu.UI.WinForms
{
	public class BunifuGradientPanel : Panel
	{
	}
}
