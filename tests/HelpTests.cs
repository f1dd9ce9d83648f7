/*
 * Checks that the Help handler passes the viewer the Help/Help.chm file beside the exe.
 * MONO_HELP_VIEWER is pointed at a shell script that records its first argument to viewer.txt.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace ProsperityPower.Tests
{
    public class HelpTests
    {
        [Theory, MemberData(nameof(Harness.Forms), MemberType = typeof(Harness))]
        public void HelpHandsTheViewerTheChmBesideTheExe(Type formType)
        {
            string record = Path.Combine(Harness.Root, "viewer.txt");
            string viewer = Path.Combine(Harness.Root, "viewer.sh");
            File.Delete(record);
            // The script writes to a .new file and then renames it, so viewer.txt appears only
            // once it is complete.
            File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" > '" + record + ".new'\nmv '" + record + ".new' '" + record + "'\n");
            Process.Start("chmod", "+x " + viewer).WaitForExit();
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
            using (Harness h = new Harness().Start(formType))
            {
                h.Call("btnHelp_Click");
                // Polls up to 100 times at 100 ms, about ten seconds, because the viewer runs as a
                // separate process.
                for (int wait = 0; wait < 100 && !File.Exists(record); wait++)
                    Thread.Sleep(100);

                string shown = File.ReadAllText(record).Trim();
                // GetFullPath turns a relative or dotted argument into a full path before the
                // comparison.
                Assert.Equal(Path.Combine(Harness.Root, "Help", "Help.chm"), Path.GetFullPath(shown));
                Assert.True(File.Exists(shown));
            }
        }
    }
}
