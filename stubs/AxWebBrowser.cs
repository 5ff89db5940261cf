// Stand-in for the Internet Explorer control (AxSHDocVw.AxWebBrowser), which needs Windows and
// COM. It renders nothing: it shows the text of the file it is navigated to.
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace AxSHDocVw
{
	/// <summary>
	/// A read-only text box showing the text of the page it is navigated to
	/// </summary>
	public class AxWebBrowser : TextBox, ISupportInitialize
	{
		public ContainerControl ContainingControl;
		public AxHost.State OcxState;

		public AxWebBrowser()
		{
			Multiline = true;
			ReadOnly = true;
			ScrollBars = ScrollBars.Both;
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		public void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
		{
			Text = File.ReadAllText(URL);
		}
	}
}
