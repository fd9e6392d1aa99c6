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
        menuItem13 = new ToolStripMenuItem();
        menuItem14 = new ToolStripMenuItem();
        menuItem15 = new ToolStripMenuItem();
        separator5 = new ToolStripSeparator();
        mnuStore = new ToolStripMenuItem();
        mnuStore1 = new ToolStripMenuItem();
        contextMenu3 = new ContextMenuStrip(components);
        menuItem16 = new ToolStripMenuItem();
        menuItem17 = new ToolStripMenuItem();
        menuItem18 = new ToolStripMenuItem();
        cmdExpand = new ToolStripMenuItem();
        fileTreeView = new FileTreeView();
        toolStrip.SuspendLayout();
        SuspendLayout();
        cboTransition.DropDownStyle = ComboBoxStyle.DropDownList;
        cboTransition.Items.Add("None");
        menuItem13.Text = "Homepage";
        menuItem13.Click += menuItem13_Click;
        menuItem14.Text = "Forum";
        menuItem14.Click += menuItem14_Click;
        menuItem15.Text = "Documentation";
        menuItem15.Click += menuItem15_Click;
        mnuStore.Text = "Store";
        mnuStore1.Text = "Store Apps";
        contextMenu2.Items.AddRange(new ToolStripItem[] { menuItem13, menuItem14, menuItem15, separator5, mnuStore, mnuStore1 });
        dropDownButton.DropDown = contextMenu2;
        dropDownButton.Text = Resources.AppName;
        toolStrip.Items.AddRange(new ToolStripItem[] { cboTransition, dropDownButton });
        menuItem16.Text = "Open";
        menuItem16.Click += menuItem16_Click;
        menuItem17.Text = "Search with Google";
        menuItem17.Click += menuItem17_Click;
        menuItem18.Text = "Search with Yahoo";
        menuItem18.Click += menuItem18_Click;
        contextMenu3.Items.AddRange(new ToolStripItem[] { menuItem16, menuItem17, menuItem18, cmdExpand });
        fileTreeView.ContextMenuStrip = contextMenu3;
        Controls.Add(fileTreeView);
        Controls.Add(toolStrip);
        Size = OldSz;
        Text = Resources.AppName;
        toolStrip.ResumeLayout(false);
        toolStrip.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
