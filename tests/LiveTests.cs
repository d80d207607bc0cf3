/*
 * Drives real serial capture: the window opens the selected port, its timer reads the bytes that
 * arrive, and each frame found in them becomes a row. Readings come either from a Meter object
 * serving a port or from a Linux pseudo-terminal opened through libc. In the pseudo-terminal case
 * the test writes raw bytes into the master end while the window reads the other end. Start, tick
 * and Stop run in that order, and Stop must leave MySerialPort closed.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MS8236DataView.Tests
{
    public class LiveTests
    {
        /// <summary>
        /// These plain libc calls handle a pseudo-terminal pair: they open the master, grant and
        /// unlock its slave, get the slave's path, and write to and close the master.
        /// </summary>
        [DllImport("libc")]
        static extern int posix_openpt(int flags);

        [DllImport("libc")]
        static extern int grantpt(int fd);

        [DllImport("libc")]
        static extern int unlockpt(int fd);

        [DllImport("libc")]
        static extern IntPtr ptsname(int fd);

        [DllImport("libc")]
        static extern IntPtr write(int fd, byte[] data, IntPtr count);

        [DllImport("libc")]
        static extern int close(int fd);

        [Fact]
        public void CaptureFromTheMeterStandInUntilStop()
        {
            using (Meter meter = new Meter("1.234 V DC", "-12.34 mV AC"))
            using (Window window = new Window())
            {
                window.Select(meter.Port);
                Assert.Empty(window.Call("startToolStripMenuItem_Click"));
                // toolStripButton5 stays disabled while capture runs and is enabled again after
                // Stop.
                Assert.False(window.Get<ToolStripButton>("toolStripButton5").Enabled);
                Assert.True(window.RunUntil(() => window.Table().Any(row => row.Contains("|DC Voltage|1.234|V|")) && window.Table().Any(row => row.Contains("|AC Voltage|-12.34|mV|")), 5));
                window.Call("stopToolStripMenuItem_Click");
                Assert.False(window.Get<SerialPort>("MySerialPort").IsOpen);
                Assert.True(window.Get<ToolStripButton>("toolStripButton5").Enabled);
            }
        }

        [Fact]
        public void StartOnAPortThatCannotBeOpenedShowsTheError()
        {
            using (Window window = new Window())
            {
                // /dev/null is registered as a port that exists but cannot be opened for capture,
                // and the path that PlugIn returns is deleted afterwards.
                string port = window.PlugIn("/dev/null");
                try
                {
                    window.Select(port);
                    // Start shows exactly one non-empty message, which is answered OK, and leaves
                    // the window idle with the port closed.
                    Assert.NotEmpty(Assert.Single(window.Call("startToolStripMenuItem_Click", "OK")));
                    Assert.True(window.Get<ToolStripButton>("toolStripButton5").Enabled);
                    Assert.False(window.Get<SerialPort>("MySerialPort").IsOpen);
                }
                finally
                {
                    File.Delete(port);
                }
            }
        }

        [Theory]
        [InlineData("01 02 03 04 05 AA 55 52 24 00 00 36 2F EB 06 00 00 00 00 00 00 00 00 00 00 00 08", 1)]
        [InlineData("01 AA 55 52 25 00 00 36 2F EB 06 00 00 00 00 00 00 00 00 00 00 00 08 AA 55", 0)]
        public void TimerFindsTheFrameAfterStrayBytes(string received, int rows)
        {
            int master = posix_openpt(0x102);
            grantpt(master);
            unlockpt(master);
            using (Window window = new Window())
            {
                // The slave's path goes through PlugIn so that the window can list and select it.
                string port = window.PlugIn(Marshal.PtrToStringAnsi(ptsname(master)));
                try
                {
                    window.Select(port);
                    Assert.Empty(window.Call("startToolStripMenuItem_Click"));
                    // With the timer stopped, the single explicit tick below is the only read, so
                    // the row count reflects one pass over the buffered bytes.
                    window.Get<System.Windows.Forms.Timer>("timer1").Stop();
                    byte[] data = Array.ConvertAll(received.Split(' '), b => Convert.ToByte(b, 16));
                    write(master, data, (IntPtr)data.Length);
                    // This pause gives the bytes written to the master time to reach the port
                    // before the tick reads them.
                    Thread.Sleep(200);
                    window.Call("timer1_Tick");
                    // Stray leading bytes are skipped, and the frame after them still makes one
                    // row. The second stream differs from the first in the fourth of its six
                    // leading bytes and ends with two extra bytes, and it must make no row.
                    Assert.Equal(rows, window.Get<DataGridView>("dataGridView1").Rows.Count);
                    window.Call("stopToolStripMenuItem_Click");
                }
                finally
                {
                    File.Delete(port);
                    close(master);
                }
            }
        }
    }
}
