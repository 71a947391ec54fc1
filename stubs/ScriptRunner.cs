// Stand-in for the protection runtime's script runner: it runs no routine, so Execute does
// nothing and Evaluate returns null.
using System.IO;

internal sealed class ScriptRunner
{
	public void Execute(Stream a, string key, object[] args)
	{
	}

	public object Evaluate(Stream a, string key, object[] args)
	{
		return null;
	}
}
