/*
 * Drives the File menu's commands and the report and logging timers against a board file, then
 * checks what lands on disk, in the log box and on the timers. Each test points a settings path at
 * a fresh folder, so any file found there can only come from that test. The helpers click a File
 * entry by name and read a private timer field by reflection, since the window does not expose its
 * timers.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace elDiag.Tests
{
    public class FileTests : WindowTest
    {
        /// <summary>
        /// A random name under the temp path, created and returned as a full path, so
        /// Directory.GetFiles sees only this test's output.
        /// </summary>
        static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        }

        static void Click(FormHWMonitor f, string item)
        {
            ((ToolStripMenuItem)f.MainMenuStrip.Items["miFile"]).DropDownItems[item].PerformClick();
        }

        /// <summary>
        /// Reads the named private instance field of FormHWMonitor; Timer here resolves to the
        /// Windows Forms timer.
        /// </summary>
        static Timer Timer(FormHWMonitor f, string name)
        {
            return (Timer)typeof(FormHWMonitor).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        [Fact]
        public void SaveReportWritesEveryPagesRows()
        {
            string dir = NewFolder();
            Properties.Settings.Default.DataPath = dir;
            // The count line raises the probe's sensor count from zero to one, so the record at
            // index 1 is read; the test relies on the later line with that key winning.
            using (FormHWMonitor f = Board.Open("BaGetDllVersion 0x00050201", "0x2000 0 01 00 00 00",
                Board.Sensor(1, 1, 2, 45, 0, "CPU Temp"), "0x5000 1 C0"))
            {
                Click(f, "miSaveReport");
                // Single also proves that exactly one file was written into the fresh folder.
                string report = Directory.GetFiles(dir).Single();
                Assert.Matches(@"elDiag_\d{8}_\d{6}\.txt$", report);
                Assert.Contains("Report saved: " + report, Board.Log(f));
                string[] lines = File.ReadAllLines(report);
                Assert.Equal(new[] { "General", "DLL Version\t1.2.5" }, lines.Take(2));
                // The eight sensor fields end with the nominal 50, min 10 and max 90 that
                // Board.Sensor always writes, and the PWRCTRL heading follows straight after.
                Assert.Equal(new[] { "Sensors", "CPU Temp\tPROBE_TEMPERATURE\tLOCATION_PROCESSOR\t45\t0\t50\t10\t90", "PWRCTRL" },
                    lines.SkipWhile(l => l != "Sensors").Take(3));
                Assert.Equal(new[] { "S-USV", "State\tUPS_CHARGING" }, lines.SkipWhile(l => l != "S-USV").Take(2));
            }
        }

        [Fact]
        public void AutoReportSavesAtItsInterval()
        {
            string dir = NewFolder();
            Properties.Settings.Default.DataPath = dir;
            Properties.Settings.Default.AutoReportEnable = true;
            Properties.Settings.Default.AutoReportInterval = 1;
            using (FormHWMonitor f = Board.Open())
            {
                // Wait pumps messages so the report timer can fire; the test passes only if a
                // report appears within its five seconds.
                Board.Wait(() => Directory.GetFiles(dir, "elDiag_*.txt").Length > 0);
                Assert.NotEmpty(Directory.GetFiles(dir, "elDiag_*.txt"));
            }
        }

        [Theory]
        [InlineData("sec", 2000)]
        [InlineData("min", 120000)]
        [InlineData("hour", 7200000)]
        public void AutoReportAndTemperatureLoggingIntervalsFollowTheirType(string type, int ms)
        {
            // An interval of 2 gives 2 × 1000 = 2000 ms, 2 × 60000 = 120000 ms or 2 × 3600000 =
            // 7200000 ms.
            Properties.Settings.Default.AutoReportEnable = true;
            Properties.Settings.Default.AutoReportInterval = 2;
            Properties.Settings.Default.AutoReportIntervalType = type;
            Properties.Settings.Default.TemperatureLoggingInterval = 2;
            Properties.Settings.Default.TemperatureLoggingIntervalType = type;
            using (FormHWMonitor f = Board.Open())
            {
                // Logging is switched on from the menu before its timer is checked as enabled.
                Click(f, "miTemperatureLogging");
                Assert.Equal(ms, Timer(f, "tAutoReport").Interval);
                Assert.Equal(ms, Timer(f, "tTemperatureLogging").Interval);
                Assert.True(Timer(f, "tTemperatureLogging").Enabled);
            }
        }

        [Fact]
        public void SaveCmosWritesTheBytesOrLogsTheError()
        {
            string dir = NewFolder();
            Properties.Settings.Default.DataPath = dir;
            // The index 161 record holds three bytes; the saved image is still 260 bytes long,
            // with those bytes first and a zero after them.
            using (FormHWMonitor f = Board.Open("0 161 30 00 02"))
            {
                Click(f, "miSaveCmos");
                string path = Directory.GetFiles(dir).Single();
                Assert.Matches(@"cmos_\d{8}_\d{6}\.cms$", path);
                byte[] cmos = File.ReadAllBytes(path);
                Assert.Equal(260, cmos.Length);
                Assert.Equal(new byte[] { 0x30, 0, 2, 0 }, cmos.Take(4));
            }
            // This board file lacks that key, so the command only logs the error; the folder is
            // unchanged, and Single shows no second file.
            using (FormHWMonitor f = Board.Open())
            {
                Click(f, "miSaveCmos");
                Assert.Contains("Save CMOS: TCBADEV_ERROR_SRVNOTSUPP", Board.Log(f));
                Assert.Single(Directory.GetFiles(dir));
            }
        }

        [Fact]
        public void TemperatureLoggingAppendsTheTemperatureSensors()
        {
            string dir = NewFolder();
            Properties.Settings.Default.TemperatureLoggingIntervalPath = dir;
            Properties.Settings.Default.TemperatureLoggingInterval = 1;
            string log = Path.Combine(dir, "Temperature.log");
            using (FormHWMonitor f = Board.Open("0x2000 0 02 00 00 00",
                Board.Sensor(1, 1, 2, 45, 0, "CPU Temp"), Board.Sensor(2, 2, 5, 3300, 0, "VCC")))
            {
                Click(f, "miTemperatureLogging");
                Board.Wait(() => File.Exists(log));
                // Only the first line is checked: a timestamp, a tab, the description and the
                // value.
                Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\tCPU Temp\t45$", File.ReadAllLines(log)[0]);
            }
        }

        [Fact]
        public void CpuBarIsShownOnceSetupTurnsItOn()
        {
            using (FormHWMonitor f = Board.Open())
            {
                ProgressBar bar = Board.Find<ProgressBar>(f, "pbCpu");
                Assert.False(bar.Visible);
                // Board.Setup ticks a timer until the dialog is visible, ticks the box and presses
                // Save, so the bar is checked only once the changed setting is applied.
                Board.Setup(f, o => Board.Find<CheckBox>(o, "cbCpuUsage").Checked = true);
                Assert.True(bar.Visible);
                Label label = Board.Find<Label>(f, "lCpu");
                // The label ends in a percent sign only after a CPU reading, hence the wait.
                Board.Wait(() => label.Text.EndsWith("%"));
                Assert.EndsWith("%", label.Text);
            }
        }
    }
}
