// Stand-in for the protection runtime's script runner: it runs no routine, so Execute does
// nothing and Evaluate returns null.
using System.IO;

internal sealed class ScriptRunner
{
	public void bip(Stream a, string key, object[] args)
	{
	}

	public object apm(Stream a, string key, object[] args)
	{
		return null;
	}

	public void Execute(Stream a, string key, object[] args)
	{
		this.bip(a, key, args);
	}

	public object Evaluate(Stream a, string key, object[] args)
	{
		return this.apm(a, key, args);
	}
}
