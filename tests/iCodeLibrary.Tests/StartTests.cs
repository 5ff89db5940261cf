/*
 * Starts the library and checks that the explorer tree's first root node reads iCodeLibrary.NET
 * and has no children, and that no dialog message was recorded.
 */
using System.Windows.Forms;
using Xunit;

namespace iCodeLibrary.Tests
{
	public class StartTests
	{
		[Fact]
		public void MainWindowShowsTheRootOfTheShippedLibrary()
		{
			using(Dialogs dialogs = new Dialogs())
			{
				Form main = Library.Start();
				TreeView tree = Library.Get<TreeView>(main, "treeViewCodeExplorer");
				Assert.Equal("iCodeLibrary.NET", tree.Nodes[0].Text);
				Assert.Empty(tree.Nodes[0].Nodes);
				Assert.Empty(dialogs.Messages);
				main.Dispose();
			}
		}
	}
}
