using System;

public sealed class EmptyEventArgs : EventArgs
{
	public EmptyEventArgs()
	{
	}
}
