/*
 * Entry point that runs MainForm's message loop on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

internal sealed class Program
{
    [STAThread]
    public static void Main()
    {
        Application.Run(new MainForm());
    }
}
