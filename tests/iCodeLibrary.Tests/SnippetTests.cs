/*
 * Checks the life of a snippet through the main window: saving, renaming its node, opening it,
 * editing and saving it, dragging it to another category, and deleting it. It also checks that a
 * fractional version typed with a comma is saved under a German culture. A last test checks that a
 * snippet is refused when no category, or only the root, is selected. Results are read back both
 * from the trees and fields and from the database through BusinessEngine.
 */
using System.Data;
using System.Windows.Forms;
using iCode_Library.NET;
using Xunit;

namespace iCodeLibrary.Tests
{
	public class SnippetTests
	{
		[Fact]
		public void SnippetsAreSavedOpenedEditedMovedAndDeleted()
		{
			using(Dialogs dialogs = new Dialogs())
			{
				Form main = Library.Start("Ann");
				TreeView tree = Library.Get<TreeView>(main, "treeViewCodeExplorer");
				TreeView list = Library.Get<TreeView>(main, "tvCode");
				ToolBar toolBar = Library.Get<ToolBar>(main, "toolBarTop");
				// Two categories are added; the second, selected last, receives the new snippets.
				TreeNode other = Library.AddCategory(main, "Other");
				TreeNode csharp = Library.AddCategory(main, "C#");

				Library.NewSnippet(main, "Hello", "class Hello {}");
				Library.NewSnippet(main, "Swap", "int t = a; a = b; b = t;");
				Assert.Equal(new[] { "Code was added successfuly", "Code was added successfuly" }, dialogs.Messages.ToArray());
				Assert.Equal("Hello", list.Nodes[0].Text);
				Assert.Equal("Swap", list.Nodes[1].Text);

				// a snippet's label edit renames no category
				Library.Rename(list, list.Nodes[0], "Renamed");
				// getSubCategories(0) lists the root's children; its first row must still carry
				// the first category's title.
				Assert.Equal("Other", new BusinessEngine().getSubCategories(0).Tables[0].Rows[0]["CategoryTitle"]);

				// opening a snippet fills the fields; a changed title alone marks it changed
				list.SelectedNode = list.Nodes[0];
				// Selecting a node loads the snippet into the editor, the author fields and the
				// status bar.
				Assert.Equal("class Hello {}", Library.Get<RichTextBox>(main, "rtxtSyntax").Text);
				Assert.Equal("Ann", Library.Get<TextBox>(main, "txtName").Text);
				Assert.Equal("Line Count 1", Library.Get<StatusBarPanel>(main, "statusBarPanelLineCount").Text);
				// The private flag is read to show that loading alone does not mark the snippet
				// changed.
				Assert.False(Library.Get<bool>(main, "m_isCodeChanged"));
				Library.Get<TextBox>(main, "txtCodeTitle").Text = "Hello World";
				Assert.True(Library.Get<bool>(main, "m_isCodeChanged"));
				Library.Click(toolBar, "Save");
				// The edited snippet is read back by its id, 1, the first saved.
				DataRow hello = new BusinessEngine().getCode(1).Tables[0].Rows[0];
				Assert.Equal("Hello World", hello["CodeTitle"]);

				// The second snippet is dropped on the first category: it leaves this list, and
				// that category then holds one snippet.
				Library.Drag(list, list.Nodes[1], tree, other);
				Assert.Single(list.Nodes);
				Assert.Equal(1, new BusinessEngine().getAllCodes(1).Tables[0].Rows.Count);

				list.SelectedNode = list.Nodes[0];
				Library.Click(toolBar, "Delete");
				Assert.Empty(list.Nodes);
				// After the remaining snippet is deleted, the category that held both is expected
				// to have no snippets.
				Assert.Empty(new BusinessEngine().getAllCodes(2).Tables[0].Rows);
				main.Dispose();
			}
		}

		[Fact]
		public void AFractionalVersionIsSavedWhereTheDecimalSeparatorIsAComma()
		{
			System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
			// In this culture the comma is the decimal separator, so "1,5" is expected to be saved
			// as 1.5.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
			try
			{
				using(Dialogs dialogs = new Dialogs())
				{
					Form main = Library.Start("Ann");
					TreeView list = Library.Get<TreeView>(main, "tvCode");
					TextBox version = Library.Get<TextBox>(main, "txtCodeVersion");
					Library.AddCategory(main, "C#");
					Library.NewSnippet(main, "Half", "x++;", () => version.Text = "1,5");
					Assert.Equal(1.5, (double)new BusinessEngine().getCode(1).Tables[0].Rows[0]["CodeVersion"]);

					list.SelectedNode = list.Nodes[0];
					// A changed version on an existing snippet goes through the same save path as
					// the first save.
					version.Text = "2,5";
					Library.Click(Library.Get<ToolBar>(main, "toolBarTop"), "Save");
					Assert.Equal(2.5, (double)new BusinessEngine().getCode(1).Tables[0].Rows[0]["CodeVersion"]);
					main.Dispose();
				}
			}
			finally
			{
				// The culture is put back even on failure, so the tests that follow run under the
				// culture they began with.
				System.Threading.Thread.CurrentThread.CurrentCulture = culture;
			}
		}

		[Fact]
		public void ASnippetIsNotSavedWithoutACategory()
		{
			using(Dialogs dialogs = new Dialogs())
			{
				Form main = Library.Start("Ann");
				TreeView tree = Library.Get<TreeView>(main, "treeViewCodeExplorer");
				// With no category selected, saving is refused with the first message.
				tree.SelectedNode = null;
				Library.NewSnippet(main, "Lost", "x++;");
				// The root is selected next, which is refused with the second message.
				tree.SelectedNode = tree.Nodes[0];
				Library.NewSnippet(main, "Rootless", "x--;");
				Assert.Equal(new[] { "Select a category first", "You cannot add code to the root element, please select another category" }, dialogs.Messages.ToArray());
				// Neither snippet is expected to have reached the database.
				Assert.Empty(new BusinessEngine().search("x").Tables[0].Rows);
				main.Dispose();
			}
		}
	}
}
