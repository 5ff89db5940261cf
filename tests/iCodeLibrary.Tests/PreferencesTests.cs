/*
 * Exercises the Preferences form opened from Tools. inPreferences aims Dialogs.Expect at the form
 * instance held by the main window, and hands the test's work to Act. It then waits until the form
 * is hidden. Dialogs answers the confirmation boxes that adding, modifying and deleting authors
 * show. Dialogs.Fill answers the font and colour dialogs with fixed values, so the test can check
 * that the editor takes them on.
 */
using System.Drawing;
using System.Windows.Forms;
using iCode_Library.NET;
using Xunit;

namespace iCodeLibrary.Tests
{
	public class PreferencesTests
	{
		/// <summary>
		/// Opens Tools > Preferences and does the given work in it before it is closed
		/// </summary>
		private static void inPreferences(Form main, Dialogs dialogs, System.Action<Form> work)
		{
			// The exact instance is needed so Expect matches this form and no other window.
			Form preferences = Library.Get<CMyForms>(main, "myForms").frmPreferencesForm;
			dialogs.Expect = form => form == preferences;
			dialogs.Act = work;
			Library.Get<MenuItem>(main, "mnuTopToolsPreferences").PerformClick();
			// Act runs later from the message loop, so the test pumps messages until the form is
			// hidden. It fails if that takes more than five seconds.
			Assert.True(Dialogs.WaitFor(() => !preferences.Visible));
		}

		private static void select(Form preferences, string name)
		{
			ListBox authors = Library.Get<ListBox>(preferences, "lstAuthors");
			// FindStringExact gives -1 for a missing name, which clears the selection.
			authors.SelectedIndex = authors.FindStringExact(name);
		}

		[Fact]
		public void AuthorsAreAddedModifiedDeletedAndMadeDefault()
		{
			using(Dialogs dialogs = new Dialogs())
			{
				// No authors at start, so the first one is added through the form.
				Form main = Library.Start();
				Library.AddCategory(main, "C#");
				ComboBox authors = Library.Get<ComboBox>(main, "cboAuthors");

				// the first author reaches the open snippet as the dialog closes
				Library.Click(Library.Get<ToolBar>(main, "toolBarTop"), "New");
				// A snippet was opened with New just before, so the first author added is expected
				// to fill its author fields when the form closes.
				inPreferences(main, dialogs, preferences =>
				{
					Library.Get<TextBox>(preferences, "txtName").Text = "Ann";
					Library.Get<TextBox>(preferences, "txtEmail").Text = "ann@example.org";
					Library.Get<Button>(preferences, "cmdAdd").PerformClick();
				});
				Assert.Equal("Ann", authors.Text);
				Assert.Equal("ann@example.org", Library.Get<TextBox>(main, "txtEmail").Text);

				Library.NewSnippet(main, "Ann's", "x++;");
				inPreferences(main, dialogs, preferences =>
				{
					Library.Get<TextBox>(preferences, "txtName").Text = "Bob";
					Library.Get<Button>(preferences, "cmdAdd").PerformClick();
					// A name of one space is expected to add no author: the combo must end with
					// one item.
					Library.Get<TextBox>(preferences, "txtName").Text = " ";
					Library.Get<Button>(preferences, "cmdAdd").PerformClick();
					select(preferences, "Bob");
					Library.Get<TextBox>(preferences, "txtName").Text = "Robert";
					Library.Get<Button>(preferences, "cmdModify").PerformClick();
					select(preferences, "Robert");
					Library.Get<Button>(preferences, "cmdDefault").PerformClick();
					select(preferences, "Ann");
					Library.Get<Button>(preferences, "cmdDelete").PerformClick();
				});

				Assert.Contains("Author Bob has been added successfuly", dialogs.Messages);
				Assert.Contains("Author Robert has been modified successfuly", dialogs.Messages);
				Assert.Contains("Author Ann has been Deleted successfuly", dialogs.Messages);
				// Of the three added names only the renamed one may remain, since the first was
				// deleted and the blank one was refused.
				Assert.Single(authors.Items);
				Assert.Equal("Robert", authors.Text);
				Assert.Equal("Robert", Library.Get<TextBox>(main, "txtName").Text);
				Assert.DoesNotContain("Could not find default author", dialogs.Messages);
				// The snippet saved under the deleted author is expected to be gone from category
				// 1 as well.
				Assert.Empty(new BusinessEngine().getAllCodes(1).Tables[0].Rows);

				// a new snippet is given the default author
				Library.Click(Library.Get<ToolBar>(main, "toolBarTop"), "New");
				// The author made default is expected to be selected, by value 2, on the next New.
				Assert.Equal(2, authors.SelectedValue);
				main.Dispose();
			}
		}

		[Fact]
		public void TheEditorTakesTheFontAndColourChosen()
		{
			using(Dialogs dialogs = new Dialogs())
			{
				Form main = Library.Start("Ann");
				Font chosen = new Font("DejaVu Sans Mono", 14.4f);
				// One Fill serves both buttons: a font dialog gets the chosen font and any other
				// gets the colour; both close with OK.
				dialogs.Fill = dialog =>
				{
					if(dialog is FontDialog)
						((FontDialog)dialog).Font = chosen;
					else
						((ColorDialog)dialog).Color = Color.FromArgb(10, 20, 30);
				};
				inPreferences(main, dialogs, preferences =>
				{
					Library.Get<Button>(preferences, "cmdFont").PerformClick();
					Library.Get<Button>(preferences, "cmdBGColor").PerformClick();
				});

				RichTextBox editor = Library.Get<RichTextBox>(main, "rtxtSyntax");
				// The chosen 14.4 is expected to come out in the editor as exactly 14.
				Assert.Equal(14, editor.Font.Size);
				Assert.Equal(chosen.FontFamily.Name, editor.Font.FontFamily.Name);
				Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), editor.BackColor.ToArgb());
				main.Dispose();
			}
		}
	}
}
