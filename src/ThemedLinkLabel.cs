using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Link label in the dark theme's colours.
/// </summary>
public sealed class ThemedLinkLabel : LinkLabel
{
    public ThemedLinkLabel()
    {
        LinkColor = Color.WhiteSmoke;
        VisitedLinkColor = Color.WhiteSmoke;
        ActiveLinkColor = Color.FromArgb(0x27, 0xf5, 0x7b);
    }
}
