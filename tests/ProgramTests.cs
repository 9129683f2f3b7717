/*
 * Tests Program.Main's exit codes, then runs the built exe under mono with a stub MSACCESS on PATH
 * and checks that Main.accde beside the exe was opened.
 */
using System;
using System.Diagnostics;
using System.IO;
using KaraokeToolbox.KaraokeToolbox;
using Xunit;
namespace KaraokeToolbox.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void MainWithSlashSSlashPReturnsZeroAndOtherwiseOne()
        {
            Assert.Equal(0, Program.Main(new[] { "/s", "/p", "Main.accde" }));
            Assert.Equal(1, Program.Main(new[] { "/x", "/y" }));
            // Without a third argument, /s /p still gives 1.
            Assert.Equal(1, Program.Main(new[] { "/s", "/p" }));
        }

        [Fact]
        public void StartOpensMainAccdeBesideTheExeInTheHost()
        {
            string exe = typeof(Program).Assembly.Location;
            // The stubs folder sits four levels above the test output directory.
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs"));
            // Overwriting lets reruns copy the file again without failing.
            File.Copy(Path.Combine(stubs, "Main.accde"), Path.Combine(Path.GetDirectoryName(exe), "Main.accde"), true);
            var start = new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            // Putting stubs first on PATH makes MSACCESS.EXE resolve to the stub, whose output the
            // last assertion reads.
            start.EnvironmentVariables["PATH"] = stubs + ":" + Environment.GetEnvironmentVariable("PATH");
            using (Process child = Process.Start(start))
            {
                // Waits at most 60000 ms, so a hung child fails the test.
                Assert.True(child.WaitForExit(60000));
                Assert.Equal(0, child.ExitCode);
                Assert.Contains("opened " + Path.GetDirectoryName(exe) + "/Main.accde /cmd", child.StandardOutput.ReadToEnd());
            }
        }
    }
}
