internal static class StubHelpers
{
	private static bool Verify(bool value)
	{
		return true;
	}

	public static bool IsReady()
	{
		return true;
	}

	public static void Touch()
	{
	}
}
