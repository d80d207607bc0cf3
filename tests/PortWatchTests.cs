/*
 * Checks that a device path created while the window is open appears by itself in the port list as
 * 'name (path)' and becomes the selection within 2.5 seconds. Start is then enabled and 2400 is
 * the shown baud entry.
 */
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
                string port = window.PlugIn("/dev/null");
                try
                {
                    ToolStripComboBox ports = window.Get<ToolStripComboBox>("toolStripComboBox1");
                    Assert.True(window.RunUntil(() => ports.Text == Path.GetFileName(port) + " (" + port + ")", 2.5));
                    Assert.True(window.Get<ToolStripButton>("toolStripButton5").Enabled);
                    Assert.Equal("2400", window.Get<ToolStripComboBox>("toolStripComboBox2").Text);
                }
                finally
                {
                    // Deleting the path in finally keeps it out of later tests.
                    File.Delete(port);
                }
            }
        }
    }
}
