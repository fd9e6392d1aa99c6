/*
 * Declares the form's control fields, which the designer's InitializeComponent creates and wires,
 * and disposes the components container along with the form. Tests read cboTransition, cmdExpand,
 * mnuStore, mnuStore1 and fileTreeView by reflection under these exact names, so renaming any of
 * them breaks those tests.
 */
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

partial class MainForm : Form
{
    /// <summary>
    /// Both context menus are built with this container, so disposing it here disposes them as
    /// well.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private PictureBox picSlide;
    private ContextMenuStrip contextMenu1;
    private ToolStripMenuItem menuItem1;
    private System.ComponentModel.BackgroundWorker backgroundWorker;
    private ToolStripSeparator separator1;
    private ToolStripMenuItem menuItem2;
    private ToolStripMenuItem menuItem3;
    private ToolStripMenuItem menuItem4;
    private ToolStripMenuItem menuItem5;
    private ToolStripMenuItem menuItem6;
    private Timer timer1;
    private Timer timer2;
    private ToolStripMenuItem menuItem7;
    private ToolStripMenuItem menuItem8;
    private ToolStripMenuItem menuItem9;
    private ToolStripMenuItem menuItem10;
    private ToolStripMenuItem menuItem11;
    private NotifyIcon notifyIcon;
    private ToolStrip toolStrip;
    private ToolStripButton toolButton1;
    private ToolStripButton toolButton2;
    private ToolStripButton toolButton3;
    private ToolStripButton toolButton4;
    private ToolStripButton toolButton5;
    private ToolStripButton toolButton6;
    private ToolStripSeparator separator2;
    private ToolStripSeparator separator3;
    private ToolStripDropDownButton dropDownButton;
    private ToolStripButton toolButton7;
    private ToolStripMenuItem menuItem12;
    private ToolStripSeparator separator4;
    private ToolStripComboBox cboTransition;
    private ContextMenuStrip contextMenuLinks;
    private ToolStripMenuItem mnuHomepage;
    private ToolStripMenuItem mnuTranslatorB;
    private ToolStripMenuItem mnuTranslatorA;
    private ToolStripMenuItem mnuStore;
    private ToolStripMenuItem mnuStore1;
    private ToolStripSeparator separator5;
    private ContextMenuStrip contextMenuTree;
    private ToolStripMenuItem mnuOpen;
    private ToolStripMenuItem mnuGoogle;
    private ToolStripMenuItem mnuYahoo;
    private ToolStripMenuItem menuItem19;
    private ToolStripMenuItem cmdExpand;
    /// <summary>
    /// Created in InitializeComponent and filled with drives by the constructor right after that
    /// call.
    /// </summary>
    private FileTreeView fileTreeView;

    protected override void Dispose(bool disposing)
    {
        // components stays null if InitializeComponent never ran, which is why it is checked;
        // base.Dispose then disposes the child controls.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
