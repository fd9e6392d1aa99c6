using System.Windows.Forms;
using CSlideVB.My.Resources;

partial class MainForm
{
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        toolStrip = new ToolStrip();
        cboTransition = new ToolStripComboBox();
        dropDownButton = new ToolStripDropDownButton();
        contextMenu2 = new ContextMenuStrip(components);
        mnuStore = new ToolStripMenuItem();
        mnuStore1 = new ToolStripMenuItem();
        contextMenu3 = new ContextMenuStrip(components);
        cmdExpand = new ToolStripMenuItem();
        toolStrip.SuspendLayout();
        SuspendLayout();
        cboTransition.DropDownStyle = ComboBoxStyle.DropDownList;
        cboTransition.Items.Add("None");
        mnuStore.Text = "Store";
        mnuStore1.Text = "Store Apps";
        contextMenu2.Items.AddRange(new ToolStripItem[] { mnuStore, mnuStore1 });
        dropDownButton.DropDown = contextMenu2;
        dropDownButton.Text = Resources.AppName;
        toolStrip.Items.AddRange(new ToolStripItem[] { cboTransition, dropDownButton });
        contextMenu3.Items.AddRange(new ToolStripItem[] { cmdExpand });
        Controls.Add(toolStrip);
        Size = OldSz;
        Text = Resources.AppName;
        toolStrip.ResumeLayout(false);
        toolStrip.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
