using System.Windows.Forms;

public sealed class ColorLabel : Label
{
}
