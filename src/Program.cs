/*
 * Entry point that turns on visual styles and runs the FormHWMonitor window until it closes.
 */
using System;
using System.Windows.Forms;

namespace elDiag
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormHWMonitor());
        }
    }
}
