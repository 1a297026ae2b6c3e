using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Timer = System.Windows.Forms.Timer;
using System.Windows.Forms;
using Xunit;

// One window at a time: the tests share the settings and the board file's variable.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace elDiag.Tests
{
    /// <summary>
    /// Each test starts from the default settings, whatever an earlier Setup saved.
    /// </summary>
    public abstract class WindowTest
    {
        protected WindowTest()
        {
            Properties.Settings.Default.Reset();
        }
    }

    /// <summary>
    /// Writes a board file for the driver stand-in and opens the main window on it.
    /// </summary>
    static class Board
    {
        /// <summary>The keys that the probe asks: API, sensor count, PWRCTRL and S-USV.</summary>
        public static readonly string[] Probe = { "0 0 01 00 01 00", "0x2000 0 00 00 00 00", "0x4000 0 01 02 03", "0x5000 2 01 05" };

        /// <summary>
        /// Writes the probe's keys and these lines to a new board file, then opens the window.
        /// </summary>
        public static FormHWMonitor Open(params string[] lines)
        {
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, Probe.Concat(lines));
            Environment.SetEnvironmentVariable("TCBADEV_BOARD", path);
            FormHWMonitor f = new FormHWMonitor();
            f.Show();
            return f;
        }

        /// <summary>
        /// A 56-byte sensor record at that index, with nominal 50, min 10 and max 90.
        /// </summary>
        public static string Sensor(int index, int type, int location, short value, short status, string desc)
        {
            byte[] b = new byte[56];
            BitConverter.GetBytes(type).CopyTo(b, 0);
            BitConverter.GetBytes(location).CopyTo(b, 4);
            BitConverter.GetBytes(value).CopyTo(b, 8);
            BitConverter.GetBytes(status).CopyTo(b, 10);
            BitConverter.GetBytes((short)50).CopyTo(b, 16);
            BitConverter.GetBytes((short)10).CopyTo(b, 24);
            BitConverter.GetBytes((short)90).CopyTo(b, 32);
            Encoding.ASCII.GetBytes(desc).CopyTo(b, 44);
            return "0x2000 " + index + " " + BitConverter.ToString(b).Replace('-', ' ');
        }

        /// <summary>
        /// Runs the window's message loop, and so its timers, until done() or five seconds.
        /// </summary>
        public static void Wait(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static string Value(Control parent, string list, string name)
        {
            return Find<ListView>(parent, list).Items.Cast<ListViewItem>().First(i => i.Text == name).SubItems[1].Text;
        }

        public static string Log(Control f)
        {
            return Find<TextBox>(f, "tbLog").Text;
        }

        /// <summary>
        /// Opens Setup from the menu; once the dialog shows, changes its fields and presses Save,
        /// or closes it unsaved.
        /// </summary>
        public static void Setup(FormHWMonitor f, Action<Option> change, bool save = true)
        {
            using (Timer t = new Timer { Interval = 200 })
            {
                t.Tick += delegate
                {
                    Option o = Application.OpenForms.OfType<Option>().FirstOrDefault();
                    if (o == null || !o.Visible)
                        return;
                    t.Stop();
                    change(o);
                    if (save)
                        Find<Button>(o, "bSave").PerformClick();
                    else
                        o.Close();
                };
                t.Start();
                f.MainMenuStrip.Items["miSetup"].PerformClick();
            }
        }
    }
}
