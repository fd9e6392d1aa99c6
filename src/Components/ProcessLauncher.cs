/*
 * Hands a path or URL to Process.Start and, on any exception, shows the exception's message in an
 * information box instead of throwing. The web helpers build their URL from a resource string, and
 * the two search methods append the query to it. Callers pass a tree node's text or path straight
 * through.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using System.Windows.Forms;
using CSlideVB.My.Resources;

internal sealed class ProcessLauncher
{
    public static void OpenPath(string address)
    {
        try
        {
            Process.Start(address);
            return;
        }
        catch (Exception ex)
        {
            // The message box blocks until it is dismissed, and the caller sees a normal return
            // either way.
            MessageBox.Show(ex.Message, Resources.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
    public static void OpenHomepage()
    {
        try
        {
            Process.Start(Resources.Blog);
            return;
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, Resources.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
    public static void OpenWebQuery(string query)
    {
        try
        {
            // The query is appended as it is, with no escaping; a null query adds nothing and
            // leaves the bare resource URL.
            System.Diagnostics.Process.Start(Resources.Google + query);
            return;
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, Resources.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
    public static void OpenTranslatorB()
    {
        try
        {
            System.Diagnostics.Process.Start(Resources.Translator_B);
            return;
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, Resources.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
    public static void OpenSearchQuery(string query)
    {
        try
        {
            System.Diagnostics.Process.Start(Resources.Yahoo + query);
            return;
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, Resources.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
    public static void OpenTranslatorA()
    {
        try
        {
            System.Diagnostics.Process.Start(Resources.Translator_A);
            return;
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, Resources.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
