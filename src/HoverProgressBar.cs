using Bunifu.UI.WinForms;

public sealed class HoverProgressBar : BunifuProgressBar
{
}
