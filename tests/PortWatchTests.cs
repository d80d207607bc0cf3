using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MS8236DataView.Tests
{
    public class PortWatchTests
    {
        [Fact]
        public void PortThatAppearsIsListedSelectedAndStartable()
        {
            using (Window window = new Window())
            {
                int n = 0;
                while (File.Exists("/dev/ttyUSB" + n))
                {
                    n++;
                }
                string port = "/dev/ttyUSB" + n;
                ToolStripComboBox ports = window.Get<ToolStripComboBox>("toolStripComboBox1");
                File.Delete(port);
                Process.Start("ln", "-s /dev/null " + port).WaitForExit();
                try
                {
                    Assert.True(window.RunUntil(() => ports.Text == "ttyUSB" + n + " (" + port + ")", 2.5));
                    Assert.True(window.Get<ToolStripButton>("toolStripButton5").Enabled);
                    Assert.Equal("2400", window.Get<ToolStripComboBox>("toolStripComboBox2").Text);
                }
                finally
                {
                    File.Delete(port);
                }
            }
        }
    }
}
