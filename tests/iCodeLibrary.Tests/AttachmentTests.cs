/*
 * Takes the main form through one snippet's attachments, with Dialogs answering each file or
 * folder dialog through its Fill callback. Files added before the first save are only listed, and
 * the save copies them into Attachments/1. Files added to a saved snippet are copied at once. All
 * of them are then saved to a chosen folder, and finally deleted along with that folder.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace iCodeLibrary.Tests
{
	public class AttachmentTests
	{
		/// <summary>
		/// Writes a zero-filled file of the given length, since only its size matters to the
		/// listing.
		/// </summary>
		private static string write(string name, int size)
		{
			string path = Path.Combine(Library.Folder, name);
			File.WriteAllBytes(path, new byte[size]);
			return path;
		}

		[Fact]
		public void AttachmentsAreCopiedListedSavedAndDeleted()
		{
			using(Dialogs dialogs = new Dialogs())
			{
				Form main = Library.Start("Ann");
				TreeView list = Library.Get<TreeView>(main, "tvCode");
				ListView attachments = Library.Get<ListView>(main, "listViewAttachments");
				string attached = Path.Combine(Library.Folder, "Attachments");
				// 2500 bytes are chosen so the unsaved listing shows "2 KB" (2500 / 1024, taken as
				// a whole number) while the saved listing shows "2,500".
				string readme = write("readme.txt", 2500), notes = write("notes.txt", 1200), later = write("later.txt", 10), draft = write("draft.txt", 10);
				Library.AddCategory(main, "C#");
				Library.Get<TabControl>(main, "tabCodeArea").SelectedTab = Library.Get<TabPage>(main, "tabAttachments2");

				// a new snippet's files are copied when it is saved
				dialogs.Fill = dialog => Dialogs.ChooseFiles(dialog, readme, notes, draft);
				Library.NewSnippet(main, "Hello", "class Hello {}", () =>
				{
					Library.Get<MenuItem>(main, "mnulistViewAttachmentsAddFiles").PerformClick();
					Assert.Equal("2 KB", attachments.Items[0].SubItems[1].Text);
					// No folder for ID 1 exists yet, which confirms that nothing is copied before
					// the save.
					Assert.False(Directory.Exists(Path.Combine(attached, "1")));
					// a file taken off the list before the save is not copied
					attachments.Items[2].Selected = true;
					Library.Get<MenuItem>(main, "mnulistViewAttachmentsDeleteFiles").PerformClick();
				});
				Assert.True(File.Exists(Path.Combine(attached, "1/readme.txt")) && File.Exists(Path.Combine(attached, "1/notes.txt")));
				Assert.False(File.Exists(Path.Combine(attached, "1/draft.txt")));

				// a saved snippet's files are copied at once and listed with their sizes
				list.SelectedNode = list.Nodes[0];
				// Selecting the saved snippet rebuilds the list from its copied files, now showing
				// byte counts with group separators.
				Assert.Contains(System.Linq.Enumerable.Cast<ListViewItem>(attachments.Items), item => item.Text == "readme.txt" && item.SubItems[1].Text == "2,500");
				dialogs.Fill = dialog => Dialogs.ChooseFiles(dialog, later);
				Library.Get<MenuItem>(main, "mnulistViewAttachmentsAddFiles").PerformClick();
				Assert.True(File.Exists(Path.Combine(attached, "1/later.txt")));

				string folder = Directory.CreateDirectory(Path.Combine(Library.Folder, "saved")).FullName;
				dialogs.Fill = dialog => ((FolderBrowserDialog)dialog).SelectedPath = folder;
				Library.Get<MenuItem>(main, "mnulistViewAttachmentsSelectAll").PerformClick();
				Library.Get<MenuItem>(main, "mnulistViewAttachmentsSaveFiles").PerformClick();
				// SelectAll takes readme.txt, notes.txt and later.txt, so three files land in the
				// chosen folder.
				Assert.Equal(3, Directory.GetFiles(folder).Length);

				// A right-click at (5, 5) must leave Delete enabled. The items are still selected
				// from SelectAll, so the deletion empties both the list and folder 1.
				Library.Raise(attachments, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
				Assert.True(Library.Get<MenuItem>(main, "mnulistViewAttachmentsDeleteFiles").Enabled);
				Library.Get<MenuItem>(main, "mnulistViewAttachmentsDeleteFiles").PerformClick();
				Assert.Empty(attachments.Items);
				Assert.False(Directory.Exists(Path.Combine(attached, "1")));
				main.Dispose();
			}
		}
	}
}
