/*
 * Drives the category tree on the main form and checks the outcome directly in the database
 * through subCategories. The cases are: creating and renaming from the toolbar and the context
 * menu, moving by dragging (refusing a parent into its child), deleting with the Delete key, and
 * deleting the root, which clears the database and every attachment folder. The engine-level tests
 * cover reported insert failures and IDs above the Int16 range.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using iCode_Library.NET;
using Xunit;

namespace iCodeLibrary.Tests
{
	public class CategoryTests
	{
		/// <summary>
		/// Reads the stored rows under parentID straight from the database, bypassing the tree.
		/// Top-level categories have parent 0.
		/// </summary>
		private static DataRowCollection subCategories(int parentID)
		{
			return new BusinessEngine().getSubCategories(parentID).Tables[0].Rows;
		}

		[Fact]
		public void CategoriesAreAddedRenamedMovedAndDeleted()
		{
			using(Dialogs dialogs = new Dialogs())
			{
				Form main = Library.Start();
				TreeView tree = Library.Get<TreeView>(main, "treeViewCodeExplorer");
				ToolBar toolBar = Library.Get<ToolBar>(main, "toolBarCodeExplorer");
				TreeNode root = tree.Nodes[0];

				tree.SelectedNode = root;
				Library.Click(toolBar, "Create New Category");
				// A new category is appended as the last child, then named by editing its label.
				TreeNode languages = root.LastNode;
				Library.Rename(tree, languages, "Languages");
				// the category tree's own menu, with its category items enabled
				Library.Raise(tree, "OnMouseEnter", System.EventArgs.Empty);
				Assert.Same(Library.Get<ContextMenu>(main, "mnuTreeView"), tree.ContextMenu);
				Assert.True(Library.Get<MenuItem>(main, "mnuTreeViewAddCategory").Enabled);
				tree.SelectedNode = languages;
				Library.Get<MenuItem>(main, "mnuTreeViewAddCategory").PerformClick();
				TreeNode csharp = languages.LastNode;
				Library.Rename(tree, csharp, "C#");

				Assert.Equal("Languages", subCategories(0)[0]["CategoryTitle"]);
				// Languages was stored with ID 1, so C#, its child, is found under parent 1.
				Assert.Equal("C#", subCategories(1)[0]["CategoryTitle"]);

				// a category moves by a drag, but never into its own child
				Library.Drag(tree, languages, tree, csharp);
				Assert.Contains("You cannot move a parent category into its child", dialogs.Messages);
				// After the refused move, C# is dragged onto the root, leaving two top-level rows
				// and an empty Languages.
				Library.Drag(tree, csharp, tree, root);
				Assert.Equal(2, subCategories(0).Count);
				Assert.Same(root, csharp.Parent);
				Assert.Empty(languages.Nodes);
				// a drag over the empty space below the nodes
				System.Drawing.Point below = tree.PointToScreen(new System.Drawing.Point(5, tree.ClientSize.Height - 5));
				// The client point (5, height - 5) is converted to screen coordinates, as
				// DragEventArgs expects. The test only requires that the call raise no exception.
				Library.Raise(tree, "OnDragOver", new DragEventArgs(new DataObject(DataFormats.Text, "C#"), 0, below.X, below.Y, DragDropEffects.Move, DragDropEffects.Move));

				tree.SelectedNode = languages;
				// The Delete key removes Languages, which leaves C# as the only top-level
				// category.
				Library.Raise(tree, "OnKeyDown", new KeyEventArgs(Keys.Delete));
				Assert.Equal("C#", subCategories(0)[0]["CategoryTitle"]);
				Assert.Single(root.Nodes);
				main.Dispose();
			}
		}

		[Fact]
		public void DeletingTheRootClearsTheLibraryAndItsAttachments()
		{
			using(Dialogs dialogs = new Dialogs())
			{
				Form main = Library.Start();
				TreeView tree = Library.Get<TreeView>(main, "treeViewCodeExplorer");
				tree.SelectedNode = tree.Nodes[0];
				Library.Click(Library.Get<ToolBar>(main, "toolBarCodeExplorer"), "Create New Category");
				// This folder exists only so that the root deletion can be seen emptying
				// Attachments.
				Directory.CreateDirectory(Path.Combine(Library.Folder, "Attachments/1"));

				tree.SelectedNode = tree.Nodes[0];
				Library.Get<MenuItem>(main, "mnuTreeViewDeleteCategory").PerformClick();

				Assert.Contains("Are you sure you want to clear the database??", dialogs.Messages);
				Assert.Empty(subCategories(0));
				Assert.Empty(Directory.GetDirectories(Path.Combine(Library.Folder, "Attachments")));
				Assert.Empty(tree.Nodes[0].Nodes);
				main.Dispose();
			}
		}

		[Fact]
		public void AFailedCategoryInsertIsReportedAsAFailure()
		{
			using(Dialogs dialogs = new Dialogs())
			{
				Library.Reset();
				Assert.True(new CodeEngine().addCodeCategory(1, 0, "C#"));
				// ID 1 is already taken, so the second insert is refused.
				Assert.False(new CodeEngine().addCodeCategory(1, 0, "Again"));
				// Once the file is gone, opening the connection throws, because a missing database
				// is refused rather than created. Both BusinessEngine overloads then return false
				// and report it.
				File.Delete(Path.Combine(Library.Folder, "DB/iCodeLibrary.MDB"));
				Assert.False(new BusinessEngine().addCodeCategory(0, "Lost"));
				Assert.False(new BusinessEngine().addCodeCategory(0, "Lost", "csharp.xml"));
				Assert.Contains("Could not add the category, make sure database is not corrupt or read-only", dialogs.Messages);
			}
		}

		[Fact]
		public void ACategoryWhoseIDsPass32767IsDeletedWhole()
		{
			// 32767 is the largest Int16, and IDs 40000 to 40002 pass it. Deleting 40000 must also
			// remove its subcategory 40001 and the code 40002.
			Library.Reset();
			CodeEngine engine = new CodeEngine();
			engine.addCodeCategory(40000, 0, "Big");
			engine.addCodeCategory(40001, 40000, "Sub");
			engine.addCode(40002, 40000, "Far", "x++;", "today", "", 1, 1, "", "");
			Assert.True(engine.deleteCodeCategory(40000));
			Assert.Empty(subCategories(0));
			Assert.Empty(subCategories(40000));
			Assert.Empty(engine.getCode(40002).Tables[0].Rows);
		}
	}
}
