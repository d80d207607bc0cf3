using System;
using System.Diagnostics;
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

        static string[] Rows(DataGridView table)
        {
            return table.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[1].Value + "|" + row.Cells[2].Value + "|" + row.Cells[3].Value).ToArray();
        }

        [Fact]
        public void CaptureFromTheMeterStandInUntilStop()
        {
            ProcessStartInfo start = new ProcessStartInfo("python3", "meter.py \"1.234 V DC\" \"-12.34 mV AC\"");
            start.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            using (Process meter = Process.Start(start))
            using (Window window = new Window())
            {
                try
                {
                    string port = meter.StandardOutput.ReadLine();
                    ToolStripComboBox ports = window.Get<ToolStripComboBox>("toolStripComboBox1");
                    Assert.True(window.RunUntil(() => ports.Items.Contains(Path.GetFileName(port) + " (" + port + ")"), 3));
                    ports.SelectedItem = Path.GetFileName(port) + " (" + port + ")";
                    Assert.Empty(window.Call("startToolStripMenuItem_Click"));
                    Assert.False(window.Get<ToolStripButton>("toolStripButton5").Enabled);
                    DataGridView table = window.Get<DataGridView>("dataGridView1");
                    Assert.True(window.RunUntil(() => Rows(table).Contains("DC Voltage|1.234|V") && Rows(table).Contains("AC Voltage|-12.34|mV"), 5));
                    window.Call("stopToolStripMenuItem_Click");
                    Assert.False(window.Get<SerialPort>("MySerialPort").IsOpen);
                    Assert.True(window.Get<ToolStripButton>("toolStripButton5").Enabled);
                }
                finally
                {
                    Process.Start("kill", meter.Id.ToString()).WaitForExit();
                    meter.WaitForExit();
                }
            }
        }

        [Fact]
        public void StartOnAPortThatCannotBeOpenedShowsTheError()
        {
            using (Window window = new Window())
            {
                string port = window.PlugIn("/dev/null");
                try
                {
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
                string port = window.PlugIn(Marshal.PtrToStringAnsi(ptsname(master)));
                try
                {
                    Assert.Empty(window.Call("startToolStripMenuItem_Click"));
                    window.Get<System.Windows.Forms.Timer>("timer1").Stop();
                    byte[] data = Array.ConvertAll(received.Split(' '), b => Convert.ToByte(b, 16));
                    write(master, data, (IntPtr)data.Length);
                    Thread.Sleep(200);
                    window.Call("timer1_Tick");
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
