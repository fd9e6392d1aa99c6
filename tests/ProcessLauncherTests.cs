/*
 * Writes a shell script that touches a marker file, marks it executable, opens it through
 * OpenPath, then polls up to 100 times at 100 ms, about ten seconds, for the marker; this needs sh
 * and chmod.
 */
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

public class ProcessLauncherTests
{
    [Fact]
    public void OpenPathStartsAnExecutable()
    {
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        string script = Path.Combine(dir, "run.sh");
        string mark = Path.Combine(dir, "mark");
        Directory.CreateDirectory(dir);
        File.WriteAllText(script, "#!/bin/sh\ntouch '" + mark + "'\n");
        Process.Start("chmod", "+x '" + script + "'").WaitForExit();
        ProcessLauncher.OpenPath(script);
        for (int i = 0; i < 100 && !File.Exists(mark); i++)
        {
            Thread.Sleep(100);
        }
        Assert.True(File.Exists(mark));
        Directory.Delete(dir, true);
    }
}
