public sealed partial class ProgressDisplay
{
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
