using System;

internal static class CallerInspector
{
	/// <summary>
	/// The strings are kept hidden; this build has no lookup for them.
	/// </summary>
	internal static string LookupString(int id)
	{
		throw new NotSupportedException();
	}
}
