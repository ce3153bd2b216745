using System.Windows.Forms;

public sealed class ImageButton : PictureBox
{
}
