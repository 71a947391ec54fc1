internal sealed class ResourceReader
{
	public static string[][] tables;

	/// <summary>
	/// Runs once before the first use of tables or any member.
	/// </summary>
	static ResourceReader()
	{
		// Runs with null args, since a static constructor has no instance or parameters to pass.
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "\"T\".>NK'![", null);
	}

	public static bool IsLoaded()
	{
		// The result is unboxed, so a null result throws rather than reading as false.
		return (bool)ResourceLoader.GetRunner().Evaluate(ResourceLoader.GetStream(), "p@jT.NK'![", null);
	}

	private static int[] ReadIndices(string a)
	{
		object[] args = new object[1];
		args[0] = a;
		// The runner's result must be an int[] or null; any other type fails the cast.
		return (int[])ResourceLoader.GetRunner().Evaluate(ResourceLoader.GetStream(), "p[F3(NK'![", args);
	}

	private static string ReadEntry(string a)
	{
		object[] args = new object[1];
		args[0] = a;
		return (string)ResourceLoader.GetRunner().Evaluate(ResourceLoader.GetStream(), "_\"*MHNK'![", args);
	}
}
