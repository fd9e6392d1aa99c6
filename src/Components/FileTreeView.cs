/*
 * Lists ready drives as root nodes and loads a folder's subfolders only when it is expanded, with
 * an empty placeholder child giving each unloaded node an expand arrow. Collapsing swaps the
 * loaded children back for one placeholder, so every expand reads the disk again. A root's Name is
 * its drive key, such as "C:", and its Text is a label; the path helpers swap that label back for
 * the key to turn FullPath into a real folder path.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using CSlideVB.My.Resources;

internal sealed class FileTreeView : TreeView
{
    public bool isDriveLevelOnly;
    public FileTreeView()
    {
        this.BackColor = Color.White;
        BorderStyle = BorderStyle.None;
        Dock = DockStyle.Fill;
        Font = new Font(new FontFamily("Microsoft Sans Serif"), 8.25f);
        HideSelection = false;
        LineColor = Color.Silver;
        PathSeparator = Path.DirectorySeparatorChar.ToString();
        ShowNodeToolTips = true;
        BeforeExpand += TreeView_BeforeExpand;
        AfterCollapse += TreeView_AfterCollapse;
        MouseDown += TreeView_MouseDown;
    }
    private void TreeView_MouseDown(object sender, MouseEventArgs e)
    {
        // Right-clicks also select, so the context menu acts on the node under the pointer; a
        // click on empty space clears the selection.
        SelectedNode = GetNodeAt(e.X, e.Y);
    }
    /// <summary>
    /// Example: root Text "Data C: - " with Name "C:" and a child "Users" gives FullPath "Data C: -
    /// \Users", which becomes "C:\Users"; the root alone becomes "C:" and gets a separator added to
    /// read "C:\".
    /// </summary>
    public string NodeFullPath(TreeNode Node)
    {
        string full_path = Node.FullPath;
        // Roots are scanned from last to first, and the first one whose Name occurs in the path is
        // used; if none matches, FullPath comes back unchanged.
        for (int i = Nodes.Count - 1; i >= 0; i--)
        {
            if (full_path.Contains(Nodes[i].Name))
            {
                full_path = full_path.Replace(Nodes[i].Text, Nodes[i].Name);
                if (full_path.Length == 2)
                {
                    return full_path + Path.DirectorySeparatorChar;
                }
                return full_path;
            }
        }
        return full_path;
    }
    public string SelectedFullPath()
    {
        if (SelectedNode != null)
        {
            string full_path = SelectedNode.FullPath;
            for (int i = Nodes.Count - 1; i >= 0; i--)
            {
                if (full_path.Contains(Nodes[i].Name))
                {
                    full_path = full_path.Replace(Nodes[i].Text, Nodes[i].Name);
                    if (full_path.Length == 2)
                    {
                        return full_path + Path.DirectorySeparatorChar;
                    }
                    return full_path;
                }
            }
            return full_path;
        }
        return null;
    }
    public void LoadDrives()
    {
        // i counts only the nodes actually added, so Nodes[i - 1] is the drive just added.
        int i = 0;
        BeginUpdate();
        Nodes.Clear();
        try
        {
            foreach (var drive in DriveInfo.GetDrives())
            {
                try
                {
                    if (drive.IsReady)
                    {
                        // Name is the key, such as "C:" taken from "C:\"; Text puts the volume
                        // label in front, and NodeFullPath strips that label again.
                        Nodes.Add(drive.Name.Substring(0, 2), drive.VolumeLabel + " " + drive.Name.Substring(0, 2) + " - ");
                        i++;
                        // A placeholder is added only if the drive root has subfolders; an error
                        // on one drive skips just that drive.
                        if (Directory.GetDirectories(drive.Name.Substring(0, 3)).Length > 0)
                        {
                            Nodes[i - 1].Nodes.Add(string.Empty, string.Empty);
                        }
                    }
                }
                catch
                {
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, Resources.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        EndUpdate();
    }
    private void TreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
    {
        BeginUpdate();
        e.Node.Nodes.Clear();
        try
        {
            string[] sDirs = Directory.GetDirectories(NodeFullPath(e.Node));
            Array.Sort(sDirs);
            // When isDriveLevelOnly is set and the selected node, which need not be the one
            // expanding, maps to a three-character drive root such as "C:\", folders whose
            // lowercase path contains any listed word, such as "boot", are hidden.
            if (isDriveLevelOnly && SelectedFullPath().Length == 3)
            {
                for (int i = 0; i < sDirs.Length; i++)
                {
                    string s = sDirs[i].ToLower();
                    if (!(s.Contains("boot") || s.Contains(@":\found") || s.Contains(@":\$rec") || s.Contains(@":\system") ||
                    s.Contains(@":\config") || s.Contains(@":\programdata") || s.Contains("$rec") || s.Contains("system")))
                    {
                        try
                        {
                            TreeNode child = e.Node.Nodes.Add(string.Empty, Path.GetFileName(sDirs[i]));
                            // A folder whose subfolders cannot be read keeps its node but gets no
                            // placeholder, because the inner catch swallows the error.
                            if (Directory.GetDirectories(sDirs[i]).Length > 0)
                            {
                                child.Nodes.Add(string.Empty, string.Empty);
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            else
            {
                for (int j = 0; j < sDirs.Length; j++)
                {
                    try
                    {
                        e.Node.Nodes.Add(string.Empty, Path.GetFileName(sDirs[j]));
                        if (Directory.GetDirectories(sDirs[j]).Length > 0)
                        {
                            e.Node.Nodes[j].Nodes.Add(string.Empty, string.Empty);
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, Resources.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        EndUpdate();
    }
    private void TreeView_AfterCollapse(object sender, TreeViewEventArgs e)
    {
        BeginUpdate();
        e.Node.Nodes.Clear();
        // A single placeholder goes back, so the node keeps its expand arrow and the next expand
        // reloads the folder.
        e.Node.Nodes.Add(string.Empty, string.Empty);
        EndUpdate();
    }
}
