/*
 * Checks start-up in two ways. First, Form1_Load must run to its end even when its digit-font copy
 * fails, leaving the baud list, ComCheckThread, the initial ±600 plot range and the toolbar state
 * in place. Second, a first run of the built program under mono, with HOME pointed at an empty
 * folder, must copy the font into HOME/.fonts and keep running.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace MS8236DataView.Tests
{
    public class StartTests
    {
        [Fact]
        public void WindowOpensAndLoadRunsToItsEnd()
        {
            // The test host's folder is not the program's and holds no digit font, so with none
            // in the fonts folder either, Form1_Load's copy fails.
            File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "Let's go Digital Regular.ttf"));
            using (Window window = new Window())
            {
                Assert.Equal(2, window.Get<ToolStripComboBox>("toolStripComboBox2").Items.Count);
                // ComCheckThread is already running once the window has opened.
                Assert.True(window.Get<Thread>("ComCheckThread").IsAlive);
                Scale scale = window.Get<ZedGraphControl>("zedGraphControl1").GraphPane.YAxis.Scale;
                Assert.Equal(-600, scale.Min);
                Assert.Equal(600, scale.Max);
                Assert.True(window.Get<ToolStripButton>("toolStripButton5").Enabled);
                // Before any capture, toolStripButton5 is enabled and toolStripButton6 is
                // disabled.
                Assert.False(window.Get<ToolStripButton>("toolStripButton6").Enabled);
            }
        }

        [Fact]
        public void FirstStartCopiesTheDigitFontAndKeepsTheWindowOpen()
        {
            string home = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(home);
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DmmDataLogger.exe") + "\"");
            start.UseShellExecute = false;
            // A fresh HOME makes this the program's first start, with no font in place yet.
            start.EnvironmentVariables["HOME"] = home;
            using (Process program = Process.Start(start))
            {
                try
                {
                    string font = Path.Combine(home, ".fonts", "Let's go Digital Regular.ttf");
                    // The loop waits at most 200 × 100 ms = 20 s for the font and stops early if
                    // the program exits.
                    for (int i = 0; i < 200 && !File.Exists(font) && !program.HasExited; i++)
                    {
                        Thread.Sleep(100);
                    }
                    Assert.True(File.Exists(font));
                    // WaitForExit returning false after 3 more seconds means the program is still
                    // running after the copy.
                    Assert.False(program.WaitForExit(3000));
                }
                finally
                {
                    if (!program.HasExited)
                    {
                        // The program is killed in finally so it does not keep running when an
                        // assertion fails.
                        program.Kill();
                    }
                    Directory.Delete(home, true);
                }
            }
        }
    }
}
