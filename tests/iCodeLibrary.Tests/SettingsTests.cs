/*
 * Checks two Tools and Help features. Compacting must leave only the database file, with all rows
 * that were written before. About must show and close more than once. The site link and both help
 * commands must go to the desktop opener that Library.Reset puts first on PATH, which logs each
 * argument as a line of Library.Opened.
 */
using System.IO;
using System.Windows.Forms;
using iCode_Library.NET;
using Xunit;

namespace iCodeLibrary.Tests
{
	public class SettingsTests
	{
		[Fact]
		public void CompactingKeepsEveryRowInTheDatabaseThatIsRead()
		{
			using(Dialogs dialogs = new Dialogs())
			{
				Form main = Library.Start("Ann");
				Library.AddCategory(main, "C#");
				Library.NewSnippet(main, "Hello", "class Hello {}");
				Library.NewSnippet(main, "Swap", "int t = a;");
				// a backup left by an earlier compact that failed
				File.Copy(Path.Combine(Library.Folder, "DB/iCodeLibrary.MDB"), Path.Combine(Library.Folder, "DB/backup.mdb"));
				// A backup file already lies in the DB folder when the compact starts.
				Library.Get<MenuItem>(main, "mnuToolsCompactDB").PerformClick();
				Assert.Contains("Compacting the database complete", dialogs.Messages);
				// Afterwards the DB folder is expected to hold only the database file; no backup
				// file is left.
				Assert.Equal(new[] { "iCodeLibrary.MDB" }, System.Array.ConvertAll(Directory.GetFiles(Path.Combine(Library.Folder, "DB")), Path.GetFileName));
				// Both saved snippets and the author are expected to be read back from the
				// compacted file.
				Assert.Equal(2, new BusinessEngine().getAllCodes(1).Tables[0].Rows.Count);
				Assert.Equal("Ann", new BusinessEngine().getAuthors().Tables[0].Rows[0]["Name"]);
				main.Dispose();
			}
		}

		[Fact]
		public void AboutShowsTheSiteAndHelpOpensTheHelpFile()
		{
			using(Dialogs dialogs = new Dialogs())
			{
				Form main = Library.Start();
				Form about = Library.Get<CMyForms>(main, "myForms").frmAboutForm;
				// The form is shown and closed twice, so a closed About must be able to show
				// again.
				for(int shown = 0; shown < 2; shown++)
				{
					Library.Get<MenuItem>(main, "mnuHelpAbout").PerformClick();
					Assert.True(about.Visible);
					about.Close();
					Assert.False(about.Visible);
				}
				LinkLabel site = Library.Get<LinkLabel>(about, "lblSite");
				Library.Raise(site, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(site.Links[0]));

				Library.Get<MenuItem>(main, "mnuHelpHelp").PerformClick();
				Library.Click(Library.Get<ToolBar>(main, "toolBarTop"), "Help");
				// The opener runs as a separate process, so the test pumps messages for up to five
				// seconds until all three lines are logged.
				Assert.True(Dialogs.WaitFor(() => File.Exists(Library.Opened) && File.ReadAllLines(Library.Opened).Length == 3));
				string chm = Path.Combine(Library.Folder, "iCodeLibrary.chm");
				Assert.Equal(new[] { site.Text, chm, chm }, File.ReadAllLines(Library.Opened));
				main.Dispose();
			}
		}
	}
}
