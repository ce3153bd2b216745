using System;

public sealed class LongValueEventArgs : EventArgs
{
	private long _value;

	public LongValueEventArgs(long value)
	{
	}

	public long GetValue()
	{
		return 0L;
	}

	private void SetValue(long value)
	{
	}
}
