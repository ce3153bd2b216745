using System.Diagnostics;

internal static class ProcessChecks
{
	private static readonly int _upperLimit;
	private static readonly int _lowerLimit;

	static ProcessChecks()
	{
		_upperLimit = 100;
		_lowerLimit = 10;
	}

	public static bool IsAllowedProcess(Process[] processes)
	{
		return true;
	}

	public static bool IsValidCode(int code)
	{
		return true;
	}

	public static bool IsKnownName(string name)
	{
		return true;
	}

	public static bool IsKnownList(string[] names)
	{
		return true;
	}
}
