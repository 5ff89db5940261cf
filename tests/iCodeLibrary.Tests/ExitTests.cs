/*
 * Checks that the four view switches and the opacity are written to the settings file when the
 * program leaves through File > Exit. A window opened afterwards on the same folder is expected to
 * show them, and closing the window is expected to save them too.
 */
using System.Windows.Forms;
using iCode_Library.NET;
using Xunit;

namespace iCodeLibrary.Tests
{
	/// <summary>
	/// Exit ends the program with Application.Exit, after which Mono ends the process at the next
	/// modal loop: these tests run last.
	/// </summary>
	public class ExitTests
	{
		private static string setting(string node)
		{
			// Reads a node under MainWindow from the settings file the program itself uses.
			return myXML.getXMLNodeFromXMLFile(GlobalStuff.SettingsFile, "MainWindow", node);
		}

		[Fact]
		public void TheViewIsKeptOnExitAndRestoredAtStart()
		{
			using(Dialogs dialogs = new Dialogs())
			{
				Form main = Library.Start();
				foreach(string item in new[] { "mnuTopViewToolBar", "mnuTopViewStatusBar", "mnuViewCodeExplorer", "mnuViewSearchBookmarks" })
					Library.Get<MenuItem>(main, item).PerformClick();
				ToolBar toolBar = Library.Get<ToolBar>(main, "toolBarTop");
				Library.Click(toolBar, "Opacity--");
				Library.Click(toolBar, "Opacity--");
				Library.Click(toolBar, "Opacity++");
				Assert.Equal(0.95, main.Opacity, 2);
				Library.Get<MenuItem>(main, "mnuFileExit").PerformClick();
				Assert.Equal(new[] { "OFF", "OFF", "OFF", "OFF" }, new[] { setting("ToolBar"), setting("StatusBar"), setting("CodeExplorer"), setting("SearchBookmarks") });

				// Open, unlike Start, keeps the folder as it stands, so this window reads the
				// settings the exit just wrote.
				main = Library.Open();
				Assert.False(Library.Get<ToolBar>(main, "toolBarTop").Visible);
				Assert.False(Library.Get<MenuItem>(main, "mnuTopViewStatusBar").Checked);
				Assert.False(Library.Get<Panel>(main, "panelCodeExplorer2").Visible);
				Assert.False(Library.Get<Panel>(main, "panelBottomSearchAndBookmarks").Visible);
				Assert.Equal(0.95, main.Opacity, 2);
				Assert.Empty(dialogs.Messages);

				// closing the window saves them too
				Library.Get<MenuItem>(main, "mnuTopViewStatusBar").PerformClick();
				// The status bar was just turned back on, so after the close the file must hold ON
				// for it.
				main.Close();
				Assert.Equal("ON", setting("StatusBar"));
			}
		}
	}
}
