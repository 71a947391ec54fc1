// Stand-in for the protection runtime that every forwarding member calls. The routines its keys
// name live in a protected resource that these sources do not hold, so nothing here runs them.
using System.IO;

internal static class ResourceLoader
{
	private static readonly ScriptRunner runner = new ScriptRunner();

	public static ScriptRunner GetRunner()
	{
		return ResourceLoader.runner;
	}

	public static Stream GetStream()
	{
		return Stream.Null;
	}
}
