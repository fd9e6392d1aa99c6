/*
 * Builds real MainForm instances and reads their private fields by reflection to check startup,
 * preference reading and the file tree. The expectations assume an app config that sets
 * ReverseTreeView to false and a platform on which the Store items are hidden.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class MainFormTests
{
    /// <summary>
    /// GetField returns null for an unknown name, so a renamed field shows up here as a
    /// NullReferenceException.
    /// </summary>
    private static T Field<T>(MainForm form, string name)
    {
        return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    [Fact]
    public void StartupPreparesAutoPlayFolderAndControls()
    {
        string autoPath = Path.Combine(Application.StartupPath, "VideoPlayer", "AutoPlay");
        using (var form = new MainForm())
        {
            // The first form creates the folder; this file must be gone after the second form
            // starts.
            File.WriteAllText(Path.Combine(autoPath, "left.jpg"), string.Empty);
        }
        using (var form = new MainForm())
        {
            Assert.Empty(Directory.GetFiles(autoPath));
            Assert.Equal("None", Field<ToolStripComboBox>(form, "cboTransition").Text);
            Assert.Equal("Expand", Field<ToolStripMenuItem>(form, "cmdExpand").Text);
            Assert.False(Field<ToolStripMenuItem>(form, "mnuStore").Available);
            Assert.False(Field<ToolStripMenuItem>(form, "mnuStore1").Available);
        }
    }

    [Fact]
    public void GetBoolPrefersStoredValueOverFallback()
    {
        Assert.False(Preferences.GetBool("ReverseTreeView", true));
        Assert.True(Preferences.GetBool("Missing", true));
    }

    [Fact]
    public void TreeListsSubfoldersOfExpandedNode()
    {
        string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(Path.Combine(root, "c"));
        Directory.CreateDirectory(Path.Combine(root, "a", "deep"));
        Directory.CreateDirectory(Path.Combine(root, "b"));
        using (var form = new MainForm())
        {
            var tree = Field<FileTreeView>(form, "fileTreeView");
            // The root's Name is the real folder and its Text mimics a drive label, so
            // NodeFullPath maps the node back to root.
            TreeNode node = tree.Nodes.Add(root, "Disk " + root + " - ");
            tree.SelectedNode = tree.Nodes.Add(Path.Combine(root, "c"), "Other " + Path.Combine(root, "c") + " - ");
            // Mirrors the placeholder that LoadDrives adds, which BeforeExpand then replaces with
            // the sorted subfolders.
            node.Nodes.Add(string.Empty, string.Empty);
            node.Expand();
            Assert.Equal(new[] { "a", "b", "c" }, node.Nodes.Cast<TreeNode>().Select(n => n.Text));
            // Only "a" has a subfolder, so only "a" receives a placeholder.
            Assert.Equal(new[] { 1, 0, 0 }, node.Nodes.Cast<TreeNode>().Select(n => n.Nodes.Count));
            tree.SelectedNode = node.Nodes[1];
            Assert.Equal(Path.Combine(root, "b"), tree.SelectedFullPath());
            tree.SelectedNode = node;
            Assert.Equal(root, tree.SelectedFullPath());
            node.Collapse();
            Assert.Single(node.Nodes);
        }
        Directory.Delete(root, true);
    }
}
