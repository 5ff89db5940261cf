// Stand-in for System.Design's FolderNameEditor, whose FolderBrowser.ShowDialog Mono leaves
// unimplemented. FolderBrowser shows WinForms' own FolderBrowserDialog.
using System.ComponentModel;
using System.Drawing.Design;

namespace System.Windows.Forms.Design
{
	/// <summary>
	/// Base of an editor that asks for a folder
	/// </summary>
	public class FolderNameEditor : UITypeEditor
	{
		/// <summary>
		/// Asks the user for a folder
		/// </summary>
		protected sealed class FolderBrowser : Component
		{
			private FolderBrowserDialog m_dialog = new FolderBrowserDialog();

			public string Description
			{
				get { return m_dialog.Description; }
				set { m_dialog.Description = value; }
			}

			/// <summary>
			/// The folder chosen last; a cancelled dialog leaves it as it was
			/// </summary>
			public string DirectoryPath
			{
				get { return m_dialog.SelectedPath; }
			}

			public DialogResult ShowDialog()
			{
				return m_dialog.ShowDialog();
			}
		}
	}
}
