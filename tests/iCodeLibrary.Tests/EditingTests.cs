/*
 * Drives the editor of a fresh library through the top tool bar and the menus. It checks that undo
 * and redo, cut, copy and paste, both indent buttons, select-all and clear change the editor's
 * text as expected. It also checks that the Cut menu item follows which control has the focus. A
 * Dialogs instance answers any box shown on the way, and the test ends by expecting that none was
 * shown.
 */
using System.Windows.Forms;
using Xunit;

namespace iCodeLibrary.Tests
{
	public class EditingTests
	{
		[Fact]
		public void TheEditorCutsPastesUndoesAndIndents()
		{
			using(Dialogs dialogs = new Dialogs())
			{
				Form main = Library.Start("Ann");
				ToolBar toolBar = Library.Get<ToolBar>(main, "toolBarTop");
				RichTextBox editor = Library.Get<RichTextBox>(main, "rtxtSyntax");
				Library.Click(toolBar, "New");
				editor.Focus();
				// With the editor focused Cut is expected to be enabled; focusing the tree further
				// down expects it disabled.
				Assert.True(Library.Get<MenuItem>(main, "mnuTopEditCut").Enabled);

				editor.Text = "a = 1;";
				editor.Select(editor.TextLength, 0);
				// Typing at the end of the text is one edit, so a single Undo is expected to give
				// back the text set just before it.
				editor.SelectedText = " b = 2;";
				// a click on the tool bar takes the focus from the editor first
				toolBar.Focus();
				Library.Click(toolBar, "Undo");
				Assert.Equal("a = 1;", editor.Text);
				Library.Click(toolBar, "Redo");
				Assert.Equal("a = 1; b = 2;", editor.Text);
				editor.Select(0, 1);
				Library.Click(toolBar, "Cut");
				Assert.Equal(" = 1; b = 2;", editor.Text);
				editor.Select(editor.TextLength, 0);
				Library.Click(toolBar, "Paste");
				// Only the start is compared: the cut "a" must land at the end of the remaining
				// text.
				Assert.StartsWith(" = 1; b = 2;a", editor.Text);
				editor.Text = "x;";
				editor.Select(0, 1);
				Library.Click(toolBar, "Copy");
				editor.Select(editor.TextLength, 0);
				Library.Click(toolBar, "Paste");
				Assert.StartsWith("x;x", editor.Text);

				editor.Text = "x;\tz;\n\ty;";
				// Indent Right puts one leading tab on each line. Two Indent Left steps then strip
				// the single tab of the first line and both tabs of the second, while the first
				// line's inner tab stays.
				Library.Click(toolBar, "Indent Right");
				Assert.Equal(new[] { "\tx;\tz;", "\t\ty;" }, new[] { editor.Lines[0], editor.Lines[1] });
				Library.Click(toolBar, "Indent Left");
				Library.Click(toolBar, "Indent Left");
				Assert.Equal(new[] { "x;\tz;", "y;" }, new[] { editor.Lines[0], editor.Lines[1] });
				Library.Get<TreeView>(main, "treeViewCodeExplorer").Focus();
				Assert.False(Library.Get<MenuItem>(main, "mnuTopEditCut").Enabled);

				Library.Get<MenuItem>(main, "mnuTopEditSelectAll").PerformClick();
				Assert.Equal(editor.Text, editor.SelectedText);
				Library.Get<MenuItem>(main, "mnuSyntaxEditorClear").PerformClick();
				Assert.Equal("", editor.Text);
				Assert.Empty(dialogs.Messages);
				main.Dispose();
			}
		}
	}
}
