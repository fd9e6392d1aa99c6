/*
 * Builds the window, loads the drive tree and prepares a working folder under the startup path,
 * which is emptied of old files on every start. The expand menu text comes from an app setting,
 * and the Store menu items are shown only on certain Windows versions. The click handlers forward
 * the tree's selected path or node text to ProcessLauncher, which reports its own errors.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Resources;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;
using CSlideVB.My.Resources;

public sealed partial class MainForm
{
    private string AppPath;
    private string AutoPath;
    private bool AutoRandomized;
    private int CurrentPlay;
    private int CurrentPos;
    private int CurrentStop;
    private bool Dragging;
    private bool FullScreen;
    private bool Playing;
    private bool MuteAudio;
    private bool Loop;
    private Point OldLoc = new Point(100, 100);
    /// <summary>
    /// Field initializers run before the constructor, so InitializeComponent already sees this
    /// 600×450 size when it sizes the form.
    /// </summary>
    private Size OldSz = new Size(600, 450);
    private SettingsStore Settings = new SettingsStore();
    private ResourceManager ScreenSaver = new ResourceManager(Resources.ResourceManager.BaseName, Assembly.GetExecutingAssembly());
    private List<string> Slides = new List<string> { };
    private List<string> SlideSequence = new List<string> { };
    private List<string> TempFiles = new List<string> { };
    private string TempImg1 = string.Empty;
    private string TempImg2 = string.Empty;
    private bool TreeCloseFolder = true;
    private bool TreeExpanded = true;

    [DllImport("user32.dll", EntryPoint = "SendMessage")]
    public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
    [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
    public static extern bool ReleaseCapture();
    // Methods
    public MainForm()
    {
        InitializeComponent();
        fileTreeView.LoadDrives();
        cboTransition.SelectedIndex = 0;
        // With no ReverseTreeView setting, the default of true selects the UnExpand text; a
        // non-boolean value throws out of the constructor, since this call sits outside any try.
        if (Preferences.GetBool("ReverseTreeView", true))
        {
            cmdExpand.Text = Resources.UnExpand;
        }
        else
        {
            cmdExpand.Text = Resources.Expand;
        }
        // Builds the form <startup><sep><VideoPlayer><sep> and, beneath it, <AutoPlay><sep>, with
        // trailing separators so file names can be appended directly.
        AppPath = Application.StartupPath + Path.DirectorySeparatorChar + Resources.VideoPlayer + Path.DirectorySeparatorChar;
        AutoPath = AppPath + Resources.AutoPlay + Path.DirectorySeparatorChar;
        try
        {
            if (!Directory.Exists(AutoPath))
            {
                Directory.CreateDirectory(AutoPath);
            }
            else
            {
                // Only files are deleted and subfolders stay; the first delete that fails stops
                // the loop, and its message is shown.
                ClearAutoPlayFolder();
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, Resources.AppName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        try
        {
            // The Store items remain only on Windows NT 6.x with a nonzero minor version, such as
            // 6.1; version 6.0, version 10.0 or a non-Windows platform hides both.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT || Environment.OSVersion.Version.Major != 6 || Environment.OSVersion.Version.Minor == 0)
            {
                mnuStore1.Visible = mnuStore.Visible = false;
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, Resources.AppName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }
    private void ClearAutoPlayFolder()
    {
        foreach (string file in Directory.GetFiles(AutoPath))
        {
            File.Delete(file);
        }
    }
    private void mnuHomepage_Click(object sender, EventArgs e)
    {
        ProcessLauncher.OpenHomepage();
    }
    private void mnuTranslatorB_Click(object sender, EventArgs e)
    {
        ProcessLauncher.OpenTranslatorB();
    }
    private void mnuTranslatorA_Click(object sender, EventArgs e)
    {
        ProcessLauncher.OpenTranslatorA();
    }
    private void mnuOpen_Click(object sender, EventArgs e)
    {
        // SelectedFullPath returns null when nothing is selected, and that null is passed to
        // OpenPath as it is.
        ProcessLauncher.OpenPath(fileTreeView.SelectedFullPath());
    }
    private void mnuGoogle_Click(object sender, EventArgs e)
    {
        // Searches for the node's display text, not its path, so a drive root sends its label
        // form, such as "Data C: - ".
        ProcessLauncher.OpenWebQuery(fileTreeView.SelectedNode?.Text);
    }
    private void mnuYahoo_Click(object sender, EventArgs e)
    {
        ProcessLauncher.OpenSearchQuery(fileTreeView.SelectedNode?.Text);
    }
}
