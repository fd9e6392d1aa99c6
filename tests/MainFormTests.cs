using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class MainFormTests
{
    internal static T Field<T>(MainForm form, string name)
    {
        return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    [Fact]
    public void StartupPreparesAutoPlayFolderAndControls()
    {
        string autoPath = Path.Combine(Application.StartupPath, "VideoPlayer", "AutoPlay");
        using (var form = new MainForm())
        {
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
        Assert.False(Preferences.GetBool("Missing", false));
    }
}
