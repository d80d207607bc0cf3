using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MS8236DataView.Tests
{
    /// <summary>
    /// The real Form1, shown as Program.Main shows it, with its private controls and handlers in
    /// reach. Dispose also ends its port watcher, which Form1 itself only ends during a capture.
    /// </summary>
    sealed class Window : IDisposable
    {
        public readonly Form1 Form;

        public Window()
        {
            // The test host is not the program folder that Form1_Load copies the digit font
            // from, so the font is put where a first start of the program leaves it.
            string font = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "Let's go Digital Regular.ttf");
            if (!File.Exists(font))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(font));
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Let's go Digital Regular.ttf"), font);
            }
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
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form dialog in Application.OpenForms)
                {
                    if (dialog == Form || !dialog.Visible)
                    {
                        continue;
                    }
                    FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    said.Add(message != null ? (string)message.GetValue(dialog) : dialog.Text);
                    string answer = left.Count > 0 ? left.Dequeue() : null;
                    foreach (Control control in dialog.Controls)
                    {
                        if (message == null && control is ComboBox && ((ComboBox)control).DropDownStyle == ComboBoxStyle.DropDown)
                        {
                            control.Text = answer;
                        }
                    }
                    if (answer == null)
                    {
                        dialog.Close();
                    }
                    else if (message == null)
                    {
                        ((Button)dialog.AcceptButton).PerformClick();
                    }
                    else
                    {
                        foreach (Control control in dialog.Controls)
                        {
                            if (control is Button && control.Text == answer)
                            {
                                ((Button)control).PerformClick();
                            }
                        }
                    }
                    return;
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
        /// in, and lets the window run until its port watcher lists it. Returns the link, which the
        /// test removes.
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
            RunUntil(() => Get<ToolStripComboBox>("toolStripComboBox1").Items.Contains("ttyUSB" + n + " (" + port + ")"), 2.5);
            return port;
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
