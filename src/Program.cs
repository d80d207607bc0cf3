/*
 * Enables visual styles, then runs Form1 on the STA main thread until the form closes.
 */
using System;
using System.Windows.Forms;

namespace MS8236DataView
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Form1());
        }
    }
}
