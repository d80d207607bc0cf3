using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MS8236DataView;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MS8236DataView.Tests
{
    /// <summary>
    /// Reaches Form1's controls and handlers, which the designer keeps private.
    /// </summary>
    static class Ui
    {
        public static T Get<T>(Form1 form, string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        public static void Call(Form1 form, string handler)
        {
            typeof(Form1).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>
        /// Opens the window as Program.Main does. The test host is not the program folder that
        /// Form1_Load copies the digit font from, so the font is put where a first start of the
        /// program leaves it.
        /// </summary>
        public static Form1 Open()
        {
            string font = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "Let's go Digital Regular.ttf");
            if (!File.Exists(font))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(font));
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Let's go Digital Regular.ttf"), font);
            }
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
