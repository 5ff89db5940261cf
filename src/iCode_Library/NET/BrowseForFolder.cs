using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;

namespace iCode_Library.NET
{
	/// <summary>
	/// Class designed to retrieve the folder from te user, using handy "Browse All Folder Dialog box
	/// to get the proper path
	/// </summary>
	public class BrowseForFolder : FolderNameEditor
	{
		/// <summary>
		/// FodlerBrowser type variable which will retrieve the necessary folder path
		/// </summary>
		private FolderNameEditor.FolderBrowser dirBrowser;

		/// <summary>
		/// Constructor
		/// </summary>
		public BrowseForFolder()
		{
			// Made once in the constructor, so a dialog reopened through the same instance starts
			// from the previously chosen folder.
			dirBrowser = new FolderNameEditor.FolderBrowser();
		}

		/// <summary>
		/// Show function displays the dialog, forcng the user to select the right folder. After the 
		/// function is called, it returns a string type variable with a folder path d
		/// </summary>
		/// <returns>a string type variable with a folder path, or "" if the dialog was cancelled</returns>
		public string Show()
		{
			dirBrowser.Description = "Select Folder";
			// A cancelled dialog gives an empty string, so callers can tell it from a choice.
			if(dirBrowser.ShowDialog() != DialogResult.OK)
				return "";
			
			// A trailing backslash is always appended, so callers can join a file name straight
			// on.
			return dirBrowser.DirectoryPath + "\\";
		}

	}
}
