using System;

internal static class Launcher
{
	/// <summary>
	/// Windows Forms needs a single-threaded apartment on the UI thread for clipboard,
	/// drag-and-drop and common dialogs.
	/// </summary>
	[STAThread]
	internal static void Main()
	{
		// No arguments are passed, and the whole start-up runs inside this call.
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "'I/TuNK'![", null);
	}
}
