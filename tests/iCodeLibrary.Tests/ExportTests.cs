/*
 * Covers the exporters. The HTML export is checked through the written page and the HTML tab. The
 * XML export is checked through its form, its folder choice and an import back into the library.
 * The RTF parser is called directly with the shipped C# syntax file. Dialogs.Fill answers each
 * folder or file dialog, and a null Fill cancels it, so each step can also check what a cancelled
 * choice leaves behind. Export folders are made under Library.Folder, which Library.Reset lays
 * fresh for each Start.
 */
using System;
using System.IO;
using System.Windows.Forms;
using iCode_Library.NET;
using Xunit;

namespace iCodeLibrary.Tests
{
	public class ExportTests
	{
		/// <summary>
		/// Four LF-ended lines: a comment, then lines holding the keywords int, if and return. Both
		/// the HTML and RTF checks count four line breaks from this text.
		/// </summary>
		private const string Code = "// swaps two values\nint t = a;\nif (a > b)\n\treturn;\n";

		/// <summary>
		/// Makes the subfolder if needed and returns its full path for a folder dialog to pick.
		/// </summary>
		private static string folder(string name)
		{
			return Directory.CreateDirectory(Path.Combine(Library.Folder, name)).FullName;
		}

		[Fact]
		public void HtmlExportColoursTheCodeLineByLineAndTheHtmlTabShowsIt()
		{
			using(Dialogs dialogs = new Dialogs())
			{
				Form main = Library.Start("Ann");
				Library.AddCategory(main, "C#");
				Library.NewSnippet(main, "Swap", Code);
				string chosen = folder("html");
				// With Fill set, the folder dialog gets this path and is closed with OK.
				dialogs.Fill = dialog => ((FolderBrowserDialog)dialog).SelectedPath = chosen;
				Library.Click(Library.Get<ToolBar>(main, "toolBarTop"), "Export to HTML");
				// a cancelled folder choice exports nothing, with no error
				dialogs.Messages.Clear();
				dialogs.Fill = null;
				Library.Click(Library.Get<ToolBar>(main, "toolBarTop"), "Export to HTML");
				// Messages were cleared after the first export, so only the second run is
				// compared. The C#-only question is answered with the default Yes, and the
				// cancelled folder choice adds no further box.
				Assert.Equal(new[] { "This feature works only for c# at this moment, continue?" }, dialogs.Messages.ToArray());

				// The page was written by the first export, which was given a folder.
				string page = File.ReadAllText(Path.Combine(chosen, "htmlVersion.htm"));
				// Spaces become &nbsp;, and a comment line sits whole in one green FONT tag that
				// is followed by a BR.
				Assert.Contains("<FONT COLOR = GREEN>//&nbsp;swaps&nbsp;two&nbsp;values\r</FONT><BR>", page);
				Assert.Contains("<FONT COLOR = BLUE>int</FONT>", page);
				Assert.Contains("<FONT COLOR = BLUE>return</FONT>", page);
				// Splitting on BR yields one piece more than there are breaks: five pieces here,
				// so four breaks, one per source line.
				Assert.Equal(4, page.Split(new[] { "<BR>" }, StringSplitOptions.None).Length - 1);

				TabControl tabs = Library.Get<TabControl>(main, "tabCode");
				tabs.SelectedTab = Library.Get<TabPage>(main, "tabHTML");
				// The HTML tab's control is expected to show exactly the text of the written page.
				Assert.Equal(page, Library.Get<Control>(main, "axHTML").Text);
				main.Dispose();
			}
		}

		[Fact]
		public void XmlExportIsImportedIntoANewSnippet()
		{
			using(Dialogs dialogs = new Dialogs())
			{
				Form main = Library.Start("Ann");
				Library.AddCategory(main, "C#");
				// The slash in the title is expected to become an underscore in the file name,
				// Swap_Sort.xml.
				Library.NewSnippet(main, "Swap/Sort", Code, () => Library.Get<TextBox>(main, "txtKeywords").Text = "swap");
				string chosen = folder("xml");
				// Expect picks the export form and each Act runs once on it. Fill is still null
				// here, so the folder dialog that Export opens is cancelled.
				dialogs.Expect = form => form is frmExportToXML;
				// a cancelled folder choice writes nothing, not even in the current folder
				dialogs.Act = form => Library.Get<Button>(form, "cmdExport").PerformClick();
				Library.Click(Library.Get<ToolBar>(main, "toolBarTop"), "Export To XML");
				Assert.False(File.Exists(Path.Combine(Library.Folder, "Swap_Sort.xml")));
				dialogs.Fill = dialog => ((FolderBrowserDialog)dialog).SelectedPath = chosen;
				// Cancel writes nothing and gives the main window back
				dialogs.Act = form => Library.Get<Button>(form, "cmdCancel").PerformClick();
				Library.Click(Library.Get<ToolBar>(main, "toolBarTop"), "Export To XML");
				Assert.Empty(Directory.GetFiles(chosen));
				// After the form's Cancel, the main window is expected to be enabled again.
				Assert.True(main.Enabled);
				dialogs.Act = form =>
				{
					Library.Get<TextBox>(form, "txtLanguage").Text = "C#";
					Library.Get<Button>(form, "cmdExport").PerformClick();
				};
				Library.Click(Library.Get<ToolBar>(main, "toolBarTop"), "Export To XML");
				string exported = Path.Combine(chosen, "Swap_Sort.xml");
				Assert.Equal("C#", myXML.getXMLNodeFromXMLFile(exported, "ICodeLibraryCode", "Language"));
				// The xdg-open script laid by Library.Reset logs each argument it gets; the export
				// is expected to open the chosen folder, with a trailing slash.
				Assert.Equal(chosen + "/", File.ReadAllText(Library.Opened).Trim());
				Assert.True(main.Enabled);

				// a cancelled file choice imports nothing
				dialogs.Fill = null;
				// The menu item and the tool bar button both import. With Fill null the file
				// dialog is cancelled, and the open snippet keeps its title.
				Library.Get<MenuItem>(main, "mnuToolsImportFromXML").PerformClick();
				Assert.Equal("Swap/Sort", Library.Get<TextBox>(main, "txtCodeTitle").Text);
				// ChooseFiles sets the dialog's file names so it closes as its Open button would.
				dialogs.Fill = dialog => Dialogs.ChooseFiles(dialog, exported);
				Library.Click(Library.Get<ToolBar>(main, "toolBarTop"), "Import From XML");
				Assert.Equal("Swap/Sort", Library.Get<TextBox>(main, "txtCodeTitle").Text);
				Assert.Equal("swap", Library.Get<TextBox>(main, "txtKeywords").Text);
				Library.Click(Library.Get<ToolBar>(main, "toolBarTop"), "Save");
				// Saving the imported snippet adds a second node beside the exported one.
				Assert.Equal(2, Library.Get<TreeView>(main, "tvCode").Nodes.Count);
				main.Dispose();
			}
		}

		[Fact]
		public void RtfEndsEachSourceLineWithAParagraph()
		{
			// The shipped syntax file gives the keywords to colour; the test reads it from the
			// build output, not the test folder.
			string syntax = Path.Combine(Library.Shipped, "Syntax Files/csharp.xml");
			string rtf = Parser.ExportToRTF.exportToRTF(Code, syntax);
			Assert.StartsWith("{\\rtf1", rtf);
			// Keywords take colour 1 and comments colour 3, each followed by a reset to colour 0.
			Assert.Contains("\\cf1int\\cf0\\cf0", rtf);
			Assert.Contains("\\cf3// swaps two values\r\\cf0\\par", rtf);
			// Four paragraph ends, each followed by a line end: one per source line.
			Assert.Equal(4, rtf.Split(new[] { "\\par" + Environment.NewLine }, StringSplitOptions.None).Length - 1);
			// parseFile takes the line ends as they are
			Assert.Contains("\\cf3// swaps two values\r\\cf0\\par", Parser.ExportToRTF.parseFile(Code.Replace("\n", "\r\n"), syntax));
			// a tab after a word stays, and a keyword at a CR LF line end ends its line once
			string lines = Parser.ExportToRTF.parseFile("if\tx\r\nreturn\r\n", syntax);
			Assert.Contains("\\cf1if\\cf0\\cf0\tx\r\\par", lines);
			Assert.Contains("\\cf1return\\cf0\\cf0\r\\par", lines);
		}
	}
}
