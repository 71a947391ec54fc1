using System.IO;
using BFDX.IO.Ports.Protocol_v1;

internal sealed class SerialPortHelper
{
	internal static bool TryReadPort(ProSerialPort port, out string result)
	{
		object[] args = new object[2];
		args[0] = port;
		args[1] = null;
		ScriptRunner runner = ResourceLoader.GetRunner();
		Stream stream = ResourceLoader.GetStream();
		try
		{
			return (bool)runner.Evaluate(stream, "]U\"M;NK'![", args);
		}
		finally
		{
			// The out value is taken from the slot the runner fills, and it is assigned even when
			// the runner throws.
			result = (string)args[1];
		}
	}

	internal static bool IsValidName(string name)
	{
		object[] args = new object[1];
		args[0] = name;
		return (bool)ResourceLoader.GetRunner().Evaluate(ResourceLoader.GetStream(), "E06*?NK'![", args);
	}

	private static int ParseNumber(string text)
	{
		object[] args = new object[1];
		args[0] = text;
		return (int)ResourceLoader.GetRunner().Evaluate(ResourceLoader.GetStream(), "\\<Dl4NK'![", args);
	}
}
