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
        contextMenuLinks = new ContextMenuStrip(components);
        mnuHomepage = new ToolStripMenuItem();
        mnuTranslatorB = new ToolStripMenuItem();
        mnuTranslatorA = new ToolStripMenuItem();
        separator5 = new ToolStripSeparator();
        mnuStore = new ToolStripMenuItem();
        mnuStore1 = new ToolStripMenuItem();
        contextMenuTree = new ContextMenuStrip(components);
        mnuOpen = new ToolStripMenuItem();
        mnuGoogle = new ToolStripMenuItem();
        mnuYahoo = new ToolStripMenuItem();
        cmdExpand = new ToolStripMenuItem();
        fileTreeView = new FileTreeView();
        toolStrip.SuspendLayout();
        SuspendLayout();
        cboTransition.DropDownStyle = ComboBoxStyle.DropDownList;
        cboTransition.Items.Add("None");
        mnuHomepage.Text = "Homepage";
        mnuHomepage.Click += mnuHomepage_Click;
        mnuTranslatorB.Text = "Bing Translator";
        mnuTranslatorB.Click += mnuTranslatorB_Click;
        mnuTranslatorA.Text = "Google Translate";
        mnuTranslatorA.Click += mnuTranslatorA_Click;
        mnuStore.Text = "Store";
        mnuStore1.Text = "Store Apps";
        contextMenuLinks.Items.AddRange(new ToolStripItem[] { mnuHomepage, mnuTranslatorB, mnuTranslatorA, separator5, mnuStore, mnuStore1 });
        dropDownButton.DropDown = contextMenuLinks;
        dropDownButton.Text = Resources.AppName;
        toolStrip.Items.AddRange(new ToolStripItem[] { cboTransition, dropDownButton });
        mnuOpen.Text = "Open";
        mnuOpen.Click += mnuOpen_Click;
        mnuGoogle.Text = "Search with Google";
        mnuGoogle.Click += mnuGoogle_Click;
        mnuYahoo.Text = "Search with Yahoo";
        mnuYahoo.Click += mnuYahoo_Click;
        contextMenuTree.Items.AddRange(new ToolStripItem[] { mnuOpen, mnuGoogle, mnuYahoo, cmdExpand });
        fileTreeView.ContextMenuStrip = contextMenuTree;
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
