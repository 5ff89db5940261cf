// Stand-in for the Windows shell's "open" behind Process.Start(fileName): Mono's own fallback to
// xdg-open never runs (it gives up with "Access denied" or "Cannot find the specified file"), so
// the file, folder or web address is handed to the desktop's xdg-open, with backslashes as
// separators.
namespace System.Diagnostics
{
	/// <summary>
	/// Opens a document, folder or address as the desktop would
	/// </summary>
	internal class Process
	{
		public static void Start(string fileName)
		{
			ProcessStartInfo info = new ProcessStartInfo("xdg-open", "\"" + fileName.Replace('\\', '/') + "\"");
			info.UseShellExecute = false;
			// The framework's Process, which this class hides from the program's code
			Type process = typeof(ProcessStartInfo).Assembly.GetType("System.Diagnostics.Process");
			process.GetMethod("Start", new Type[] { typeof(ProcessStartInfo) }).Invoke(null, new object[] { info });
		}
	}
}
