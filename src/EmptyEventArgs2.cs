using System;

public sealed class EmptyEventArgs2 : EventArgs
{
	public EmptyEventArgs2()
	{
	}
}
