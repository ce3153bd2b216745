using System;

public sealed class FloatValueEventArgs : EventArgs
{
	private float _value;

	public FloatValueEventArgs(float value)
	{
	}

	public float GetValue()
	{
		return 0;
	}

	private void SetValue(float value)
	{
	}
}
