/*
 * Checks search, the search results list, attachments and bookmarks on a library of two saved
 * snippets. The helper words are chosen so each box has something to match: "world" is in the
 * first snippet's description and in the second's keywords. The search box is driven by raising an
 * Enter key press, and lists are driven by raising double clicks. The checks then read the results
 * list, the editor fields, the Dialogs messages and the database.
 */
using System;
using System.Windows.Forms;
using iCode_Library.NET;
using Xunit;

namespace iCodeLibrary.Tests
{
	public class SearchTests
	{
		/// <summary>
		/// Starts on a library of two snippets
		/// </summary>
		private static Form startWithSnippets()
		{
			// The helper saves both snippets into a new category. The first snippet has
			// description "greets the world" and keyword "console"; the second has keywords "swap
			// world".
			Form main = Library.Start("Ann");
			Library.AddCategory(main, "C#");
			Library.NewSnippet(main, "Hello", "class Hello {}", () =>
			{
				Library.Get<TextBox>(main, "txtDescription").Text = "greets the world";
				Library.Get<TextBox>(main, "txtKeywords").Text = "console";
			});
			Library.NewSnippet(main, "Swap", "int t = a; a = b; b = t;", () => Library.Get<TextBox>(main, "txtKeywords").Text = "swap world");
			return main;
		}

		private static void search(Form main, string word)
		{
			TextBox box = Library.Get<TextBox>(main, "txtSearch");
			box.Text = word;
			// An Enter key press in the box starts the search.
			Library.Raise(box, "OnKeyPress", new KeyPressEventArgs('\r'));
		}

		private static string[] results(Form main)
		{
			ListView list = Library.Get<ListView>(main, "listViewSearch");
			// Returns the items' texts, which are the snippet titles, in list order.
			return Array.ConvertAll(System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Cast<ListViewItem>(list.Items)), item => item.Text);
		}

		[Fact]
		public void SearchFindsWhatTheBoxesSayAndOpensAResult()
		{
			using(Dialogs dialogs = new Dialogs())
			{
				Form main = startWithSnippets();
				search(main, "world");
				Assert.Equal(new[] { "Hello", "Swap" }, results(main));

				// keywords off: only the description still matches, and the setting is saved
				Library.Raise(Library.Get<CheckBox>(main, "chkKeywords"), "OnClick", EventArgs.Empty);
				// Raising OnClick on a check box toggles it as a user click does. The change is
				// expected to be saved at once as OFF.
				Assert.Equal("OFF", myXML.getXMLNodeFromXMLFile(GlobalStuff.SettingsFile, "SearchSettings", "Keywords"));
				// With keywords off, "world" still matches the first snippet's description but no
				// longer the second's keywords.
				search(main, "world");
				Assert.Equal(new[] { "Hello" }, results(main));

				ListView list = Library.Get<ListView>(main, "listViewSearch");
				list.Items[0].Selected = true;
				Library.Raise(list, "OnDoubleClick", EventArgs.Empty);
				Assert.Equal("class Hello {}", Library.Get<RichTextBox>(main, "rtxtSyntax").Text);
				main.Dispose();
			}
		}

		[Fact]
		public void AttachmentsGoToTheOpenedResultAndTheDeleteKeyToTheSelectedCategory()
		{
			using(Dialogs dialogs = new Dialogs())
			{
				Form main = startWithSnippets();
				TreeView list = Library.Get<TreeView>(main, "tvCode");
				ListView results = Library.Get<ListView>(main, "listViewSearch");
				// The second snippet is selected in the list, and then the first is opened from
				// the search results.
				list.SelectedNode = list.Nodes[1];
				search(main, "greets");
				results.Items[0].Selected = true;
				Library.Raise(results, "OnDoubleClick", EventArgs.Empty);
				dialogs.Fill = dialog => Dialogs.ChooseFiles(dialog, System.IO.Path.Combine(Library.Folder, "settings.xml"));
				Library.Get<MenuItem>(main, "mnulistViewAttachmentsAddFiles").PerformClick();
				// The attachment is expected under folder 1, that of the opened result, not under
				// the folder of the snippet selected before.
				Assert.True(System.IO.File.Exists(System.IO.Path.Combine(Library.Folder, "Attachments/1/settings.xml")));

				TreeNode other = Library.AddCategory(main, "Other");
				// Opening the result again while the new category is selected in the tree must not
				// move the Delete key's target away from that category.
				Library.Raise(results, "OnDoubleClick", EventArgs.Empty);
				Library.Raise(Library.Get<TreeView>(main, "treeViewCodeExplorer"), "OnKeyDown", new KeyEventArgs(Keys.Delete));
				Assert.Null(other.TreeView);
				// Deleting the empty category is expected to leave both snippets of the first
				// category in place.
				Assert.Equal(2, new BusinessEngine().getAllCodes(1).Tables[0].Rows.Count);
				main.Dispose();
			}
		}

		[Fact]
		public void AnEmptyWordOrNoBoxIsRefused()
		{
			using(Dialogs dialogs = new Dialogs())
			{
				Form main = startWithSnippets();
				dialogs.Messages.Clear();
				// An empty word is refused with the first message.
				search(main, "");
				// Toggling all four boxes turns every search category off, so the next search is
				// refused with the second message.
				foreach(string box in new[] { "chkCode", "chkDescription", "chkKeywords", "chkCodeTitle" })
					Library.Raise(Library.Get<CheckBox>(main, box), "OnClick", EventArgs.Empty);
				search(main, "world");
				// Only the first two messages are compared, in order.
				Assert.Equal(new[] { "Enter at least one word", "You must at least select one search category from search preferences" }, dialogs.Messages.GetRange(0, 2).ToArray());
				Assert.Empty(results(main));
				main.Dispose();
			}
		}

		[Fact]
		public void BookmarksAreAddedOpenedAndDeleted()
		{
			using(Dialogs dialogs = new Dialogs())
			{
				Form main = startWithSnippets();
				TreeView list = Library.Get<TreeView>(main, "tvCode");
				ListView bookmarks = Library.Get<ListView>(main, "listViewBookmarks");
				// The Bookmarks tab is shown first.
				Library.Get<TabControl>(main, "tabBottom").SelectedTab = Library.Get<TabPage>(main, "tabPageBookmarks");
				list.SelectedNode = list.Nodes[1];
				// The second snippet is selected before the bookmark is added.
				Library.Get<MenuItem>(main, "mnuTreeViewAddBookmark").PerformClick();
				Assert.Equal("Swap", bookmarks.Items[0].Text);

				// Another snippet is selected first, so that opening the bookmark must load the
				// bookmarked one.
				list.SelectedNode = list.Nodes[0];
				bookmarks.Items[0].Selected = true;
				Library.Raise(bookmarks, "OnDoubleClick", EventArgs.Empty);
				Assert.Equal("Swap", Library.Get<TextBox>(main, "txtCodeTitle").Text);

				// Deleting the bookmark is expected to empty both the list and the bookmarks
				// table.
				Library.Get<MenuItem>(main, "mnuDeleteBookmark").PerformClick();
				Assert.Empty(bookmarks.Items);
				Assert.Empty(new BusinessEngine().getBookmarks().Tables[0].Rows);
				main.Dispose();
			}
		}
	}
}
