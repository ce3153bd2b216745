using System.Windows.Forms;

/// <summary>
/// Grid drawn double-buffered, so rows do not flicker on the dark background.
/// </summary>
public sealed class ThemedDataGridView : DataGridView
{
    public ThemedDataGridView()
    {
        DoubleBuffered = true;
    }
}
