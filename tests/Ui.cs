using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MS8236DataView.Tests
{
    /// <summary>
    /// The meter's stand-in, stubs/meter.py, sending the readings in turn on its own port until
    /// it is disposed.
    /// </summary>
    sealed class Meter : IDisposable
    {
        readonly Process process;
        public readonly string Port;

        public Meter(params string[] readings)
        {
            ProcessStartInfo start = new ProcessStartInfo("python3", "meter.py \"" + string.Join("\" \"", readings) + "\"");
            start.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            process = Process.Start(start);
            Port = process.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            Process.Start("kill", process.Id.ToString()).WaitForExit();
            process.WaitForExit();
            process.Dispose();
        }
    }

    /// <summary>
    /// The real Form1, shown as Program.Main shows it, with its private controls and handlers in
    /// reach. Dispose also ends its port watcher, which Form1 itself only ends during a capture.
    /// </summary>
    sealed class Window : IDisposable
    {
        public readonly Form1 Form;

        public Window()
        {
            Form = new Form1();
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
        }

        /// <summary>
        /// Runs a handler of Form1 and answers the dialogs it opens, in turn: a message box by the
        /// button of that text, a file dialog by typing the path and accepting. Returns what each
        /// dialog said.
        /// </summary>
        public List<string> Call(string handler, params string[] answers)
        {
            List<string> said = new List<string>();
            Queue<string> left = new Queue<string>(answers);
            HashSet<Form> answered = new HashSet<Form>();
            // Mono's file dialog opens in the folder it last used, kept in ~/.mono/mwf_config; where
            // that is gone, in ~/Desktop, and where that is missing too, it refuses a typed path.
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue").Invoke(null, new object[] { "FileDialog", "LastFolder", AppDomain.CurrentDomain.BaseDirectory });
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(open => open != Form && open.Visible);
                if (dialog == null || answered.Contains(dialog))
                {
                    return;
                }
                answered.Add(dialog);
                FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                said.Add(message != null ? (string)message.GetValue(dialog) : dialog.Text);
                string answer = left.Count > 0 ? left.Dequeue() : null;
                Button button = dialog.Controls.OfType<Button>().FirstOrDefault(control => control.Text == answer);
                ComboBox fileName = dialog.Controls.OfType<ComboBox>().FirstOrDefault(control => control.DropDownStyle == ComboBoxStyle.DropDown);
                // The click is posted, so that the timer goes on ticking for a dialog that it opens.
                if (message != null && button != null)
                {
                    dialog.BeginInvoke((MethodInvoker)button.PerformClick);
                }
                else if (message == null && answer != null)
                {
                    fileName.Text = answer;
                    dialog.BeginInvoke((MethodInvoker)((Button)dialog.AcceptButton).PerformClick);
                }
                else
                {
                    dialog.Close();
                }
            };
            timer.Start();
            try
            {
                typeof(Form1).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Form, new object[] { Form, EventArgs.Empty });
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return said;
        }

        /// <summary>
        /// Decodes a frame given by its bytes 6 to 21 in hex, after the header and bytes 4 and 5.
        /// </summary>
        public void Decode(string hex)
        {
            byte[] frame = Array.ConvertAll(("AA 55 52 24 00 00 " + hex).Split(' '), b => Convert.ToByte(b, 16));
            typeof(Form1).GetMethod("DataTreat", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, new object[] { frame, 0 });
        }

        /// <summary>
        /// Links the first free /dev/ttyUSB&lt;n&gt; to the target, as a serial port that is plugged
        /// in. Returns the link, which the test removes.
        /// </summary>
        public string PlugIn(string target)
        {
            int n = 0;
            while (File.Exists("/dev/ttyUSB" + n) || Directory.Exists("/dev/ttyUSB" + n))
            {
                n++;
            }
            string port = "/dev/ttyUSB" + n;
            File.Delete(port);
            Process.Start("ln", "-s " + target + " " + port).WaitForExit();
            return port;
        }

        /// <summary>
        /// The table, a row a string with its eight cells joined by "|".
        /// </summary>
        public string[] Table()
        {
            List<string> rows = new List<string>();
            foreach (DataGridViewRow row in Get<DataGridView>("dataGridView1").Rows)
            {
                List<string> cells = new List<string>();
                foreach (DataGridViewCell cell in row.Cells)
                {
                    cells.Add(cell.Value as string);
                }
                rows.Add(string.Join("|", cells));
            }
            return rows.ToArray();
        }

        /// <summary>
        /// Lets the window run until its port watcher lists the port, and selects it.
        /// </summary>
        public void Select(string port)
        {
            string item = Path.GetFileName(port) + " (" + port + ")";
            ToolStripComboBox ports = Get<ToolStripComboBox>("toolStripComboBox1");
            Assert.True(RunUntil(() => ports.Items.Contains(item), 2.5));
            ports.SelectedItem = item;
        }

        /// <summary>
        /// Lets the window run, its timer and watcher included, until the condition holds or
        /// the seconds are over.
        /// </summary>
        public bool RunUntil(Func<bool> condition, double seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        public void Dispose()
        {
            Get<Thread>("ComCheckThread").Abort();
            Form.Dispose();
        }
    }
}
