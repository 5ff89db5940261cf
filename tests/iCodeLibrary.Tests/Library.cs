using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using iCode_Library.NET;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("iCodeLibrary.Tests.ExitLast", "iCodeLibrary.Tests")]

namespace iCodeLibrary.Tests
{
	/// <summary>
	/// Runs ExitTests after all the others
	/// </summary>
	public class ExitLast : Xunit.ITestCollectionOrderer
	{
		public System.Collections.Generic.IEnumerable<Xunit.Abstractions.ITestCollection> OrderTestCollections(System.Collections.Generic.IEnumerable<Xunit.Abstractions.ITestCollection> collections)
		{
			return System.Linq.Enumerable.OrderBy(collections, collection => collection.DisplayName.EndsWith("ExitTests"));
		}
	}

	/// <summary>
	/// The program reads everything from the current folder, as it does when started from its
	/// output folder: tests run in a folder holding a copy of the shipped library.
	/// </summary>
	public static class Library
	{
		public static readonly string Shipped = AppDomain.CurrentDomain.BaseDirectory;
		public static readonly string Folder = Path.Combine(Path.GetTempPath(), "iCodeLibraryTests" + System.Diagnostics.Process.GetCurrentProcess().Id);
		public static readonly string Opened = Path.Combine(Folder, "opened.txt");

		/// <summary>
		/// Lays a fresh copy of the shipped database and settings, with no attachments
		/// </summary>
		public static void Reset()
		{
			if(Directory.Exists(Folder))
				Directory.Delete(Folder, true);
			Directory.CreateDirectory(Path.Combine(Folder, "DB"));
			Directory.CreateDirectory(Path.Combine(Folder, "Attachments"));
			File.Copy(Path.Combine(Shipped, "DB/iCodeLibrary.MDB"), Path.Combine(Folder, "DB/iCodeLibrary.MDB"));
			File.Copy(Path.Combine(Shipped, "settings.xml"), Path.Combine(Folder, "settings.xml"));
			File.Copy(Path.Combine(Shipped, "iCodeLibrary.chm"), Path.Combine(Folder, "iCodeLibrary.chm"));
			Environment.CurrentDirectory = Folder;
			// the desktop's opener, which notes what it is asked to open
			Directory.CreateDirectory(Path.Combine(Folder, "desktop"));
			File.WriteAllText(Path.Combine(Folder, "desktop/xdg-open"), "#!/bin/sh\necho \"$1\" >> " + Opened + "\n");
			System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(Folder, "desktop/xdg-open")).WaitForExit();
			if(!Environment.GetEnvironmentVariable("PATH").StartsWith(Path.Combine(Folder, "desktop")))
				Environment.SetEnvironmentVariable("PATH", Path.Combine(Folder, "desktop") + ":" + Environment.GetEnvironmentVariable("PATH"));
		}

		/// <summary>
		/// Starts the main window on a fresh library holding these authors, as the splash screen
		/// does
		/// </summary>
		public static frmMain Start(params string[] authors)
		{
			Reset();
			foreach(string author in authors)
				new Author().addAuthor(author, author + "@example.org", "http://example.org/" + author);
			return Open();
		}

		/// <summary>
		/// Starts the main window on the library as it stands
		/// </summary>
		public static frmMain Open()
		{
			frmMain main = new CMyForms().frmMainForm;
			main.Show();
			Application.DoEvents();
			return main;
		}

		public static T Get<T>(object owner, string field)
		{
			return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
		}

		/// <summary>
		/// Raises a control's event through its protected On... method, as the control does
		/// </summary>
		public static void Raise(Control control, string onEvent, EventArgs arguments)
		{
			Type type = control.GetType();
			while(type.GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly) == null)
				type = type.BaseType;
			type.GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).Invoke(control, new object[] { arguments });
			Application.DoEvents();
		}

		/// <summary>
		/// Clicks the toolbar button with that text or tooltip, if it is enabled, as the toolbar does
		/// </summary>
		public static void Click(ToolBar toolBar, string text)
		{
			foreach(ToolBarButton button in toolBar.Buttons)
			{
				if((button.Text == text || button.ToolTipText == text) && button.Enabled)
					Raise(toolBar, "OnButtonClick", new ToolBarButtonClickEventArgs(button));
			}
		}

		/// <summary>
		/// Gives a node a new label, as the user's edit of it does
		/// </summary>
		public static void Rename(TreeView tree, TreeNode node, string label)
		{
			if(node.IsEditing)
				node.EndEdit(true);
			Raise(tree, "OnBeforeLabelEdit", new NodeLabelEditEventArgs(node));
			Raise(tree, "OnAfterLabelEdit", new NodeLabelEditEventArgs(node, label));
			node.Text = label;
		}

		/// <summary>
		/// Presses the mouse on a node and drops it on another, as a drag in the tree does
		/// </summary>
		public static void Drag(TreeView from, TreeNode node, TreeView to, TreeNode target)
		{
			System.Drawing.Point press = pointOf(from, node);
			Raise(from, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, press.X, press.Y, 0));
			System.Drawing.Point drop = to.PointToScreen(pointOf(to, target));
			Raise(to, "OnDragDrop", new DragEventArgs(new DataObject(DataFormats.Text, node.ToString()), 0, drop.X, drop.Y, DragDropEffects.Move, DragDropEffects.Move));
		}

		/// <summary>
		/// A point of the tree where the node is found (Mono's node bounds lag behind a change)
		/// </summary>
		private static System.Drawing.Point pointOf(TreeView tree, TreeNode node)
		{
			for(int y = 1; y < tree.ClientSize.Height; y += 4)
				for(int x = 1; x < tree.ClientSize.Width; x += 8)
					if(tree.GetNodeAt(x, y) == node)
						return new System.Drawing.Point(x, y);
			throw new InvalidOperationException("node not shown: " + node.Text);
		}

		/// <summary>
		/// Adds a category under the root with the code explorer's toolbar and selects it
		/// </summary>
		public static TreeNode AddCategory(Form main, string title)
		{
			TreeView tree = Get<TreeView>(main, "treeViewCodeExplorer");
			tree.SelectedNode = tree.Nodes[0];
			Click(Get<ToolBar>(main, "toolBarCodeExplorer"), "Create New Category");
			TreeNode category = tree.Nodes[0].LastNode;
			Rename(tree, category, title);
			tree.SelectedNode = category;
			return category;
		}

		/// <summary>
		/// Writes a new snippet with the toolbar and saves it under the selected category
		/// </summary>
		public static void NewSnippet(Form main, string title, string code, Action beforeSave = null)
		{
			ToolBar toolBar = Get<ToolBar>(main, "toolBarTop");
			Click(toolBar, "New");
			Get<TextBox>(main, "txtCodeTitle").Text = title;
			Get<RichTextBox>(main, "rtxtSyntax").Text = code;
			if(beforeSave != null)
				beforeSave();
			Click(toolBar, "Save");
		}
	}
}
