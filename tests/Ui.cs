using System;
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

        public void Call(string handler)
        {
            typeof(Form1).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Form, new object[] { Form, EventArgs.Empty });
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
