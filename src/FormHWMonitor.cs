/*
 * Probes the board's services through one BiosAPI object when the window loads, sends its events
 * to the log box, and fills the General, Sensors, PWRCTRL and S-USV list views only for the
 * services Init reported as supported. Readings go through AddRow, Send or a try block, so a
 * BiosAPIExeption becomes a logged message instead of stopping the fill. ApplySettings runs at
 * load and again after the Setup dialog closes. It restarts the timers that refill the sensor and
 * S-USV pages, write a report of all pages, append temperature lines and show CPU load. Output
 * files go to folders from the settings, or to the current directory when a folder is missing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace elDiag
{
    /// <summary>
    /// The main window: probes the board through BiosAPI and shows what it answers, one page per
    /// service, with the probe's messages in the log box.
    /// </summary>
    public partial class FormHWMonitor : Form
    {
        /// <summary>
        /// The one API object every handler uses; the Supported flags read throughout are only
        /// meaningful after Init has run in FormHWMonitor_Load.
        /// </summary>
        private BiosAPI api = new BiosAPI();
        /// <summary>
        /// Stays null until the first CPU tick creates it, then is kept, so each later NextValue
        /// measures the load since the previous tick.
        /// </summary>
        private PerformanceCounter cpuCounter;

        public FormHWMonitor()
        {
            InitializeComponent();
            // The title comes from the application settings, since the designer code sets no Text.
            Text = Properties.Settings.Default.Title;
        }

        /// <summary>
        /// Subscribing to OnHWmonServiceNotSupported keeps Init going when the sensor count fails.
        /// Without a driver library Init throws DllNotFoundException; the window opens anyway.
        /// </summary>
        private void FormHWMonitor_Load(object sender, EventArgs e)
        {
            // Handlers are attached before Init is called, so the events Init raises already reach
            // the log.
            api.OnData += (s, str) => Log(str);
            api.OnApiSupported += delegate { Log("BIOS API supported"); };
            api.OnApiNotSupported += delegate { Log("BIOS API not supported"); };
            api.OnHWmonServiceSupported += delegate { Log("Hardware monitor supported"); };
            api.OnHWmonServiceNotSupported += (s, b) => Log("Hardware monitor not supported: " + b.Message);
            api.OnPWRCTRLServiceNotSupported += delegate { Log("PWRCTRL service not supported"); };
            api.OnUpsServiceSupported += delegate { Log("S-USV supported"); };
            api.OnUpsServiceNotSupported += (s, b) => Log("S-USV not supported: " + b.Message);
            try
            {
                api.Init();
            }
            catch (DllNotFoundException ex)
            {
                Log(ex.Message);
            }
            // Stores this run's probe answers in the in-memory settings; nothing in this file
            // saves them to disk.
            Properties.Settings.Default.SensorSupport = api.HwMonSupported;
            Properties.Settings.Default.SusvSupport = api.IsUpsSupported;

            if (api.BapiSupported)
            {
                // The closures below run immediately inside AddRow, so g and bios are read while
                // the rows are built, not later.
                BiosAPI.GeneralCl g = api.General;
                // GetBiosName does not throw, so one read serves both rows.
                BiosInfo bios = g.GetBiosName();
                AddRow(lvGeneral, "DLL Version", () => g.GetDllVersion().ToString());
                AddRow(lvGeneral, "Function DLL Version", () => g.GetFunDllVersion().ToString());
                AddRow(lvGeneral, "Driver Version", () => g.GetDrvVersion().ToString());
                AddRow(lvGeneral, "API Version", () => g.GetApiVersion().ToString());
                // Trailing NUL characters are cut off so they do not show in the list or in the
                // tab-separated report.
                AddRow(lvGeneral, "Mainboard Type", () => g.GetMainboardType().TrimEnd('\0'));
                AddRow(lvGeneral, "Board", () => g.GetBoardInformation().ToString());
                AddRow(lvGeneral, "BIOS", () => bios.ToString());
                AddRow(lvGeneral, "BIOS Type", () => bios.Type);
            }
            if (api.HwMonSupported)
                FillSensors();
            if (api.IsPWRCTRLSupported)
            {
                BiosAPI.PwrServiceCl p = api.PWRCTRL;
                AddRow(lvPwrctrl, "Bootloader Revision", () => p.GetBootloaderRevision().ToString());
                AddRow(lvPwrctrl, "Firmware Revision", () => p.GetFirmwareRevision().ToString());
                // Getters that already return a string are passed as method groups, which the
                // compiler accepts only because they match Func<string>.
                AddRow(lvPwrctrl, "Board Position", p.GetBoardPosition);
                AddRow(lvPwrctrl, "Device ID", p.GetDeviceID);
                AddRow(lvPwrctrl, "Operating Time", p.GetOperatingTime);
                AddRow(lvPwrctrl, "Min Temperature", p.GetMinTemperatur);
                AddRow(lvPwrctrl, "Max Temperature", p.GetMaxTemperatur);
                AddRow(lvPwrctrl, "Min Voltage", p.GetMinVoltage);
                AddRow(lvPwrctrl, "Max Voltage", p.GetMaxVoltage);
                AddRow(lvPwrctrl, "Serial Number", p.GetSerialNumber);
                AddRow(lvPwrctrl, "Boot Count", p.GetBootCount);
                AddRow(lvPwrctrl, "Production Date", p.GetProductionDate);
                AddRow(lvPwrctrl, "Last Shutdown", () =>
                {
                    // The two states are cast to ShutdownDumps so they print by name; a number
                    // with no matching enum member prints as the number itself.
                    ShutdownDump d = p.GetLastShutdownDump();
                    return d.ToString() + " (last: " + (ShutdownDumps)d.LastState + ", current: " + (ShutdownDumps)d.CurrentState + ")";
                });
                AddRow(lvPwrctrl, "Test Count", p.GetTestCount);
                AddRow(lvPwrctrl, "Test Number", p.GetTestNumber);
            }
            // Items whose service is missing are disabled, so their handlers never run without it.
            miSaveCmos.Enabled = api.BapiSupported;
            miTemperatureLogging.Enabled = api.HwMonSupported;
            // Only the command panel is hidden; the S-USV tab itself stays, empty when the service
            // is missing.
            pSusv.Visible = api.IsUpsSupported;
            if (api.IsUpsSupported)
                FillSusv();
            ApplySettings();
        }

        /// <summary>
        /// Starts the timers with the settings from Setup. The refresh intervals are in seconds,
        /// 0 meaning off.
        /// </summary>
        private void ApplySettings()
        {
            // Setup stores seconds, so a setting of 5 gives a 5000 ms interval and 0 gives 0,
            // which SetTimer treats as off.
            SetTimer(tSensor, api.HwMonSupported, (int)Properties.Settings.Default.IntervalSensor * 1000);
            SetTimer(tSusv, api.IsUpsSupported, (int)Properties.Settings.Default.IntervalSusv * 1000);
            SetTimer(tAutoReport, Properties.Settings.Default.AutoReportEnable,
                IntervalMs(Properties.Settings.Default.AutoReportInterval, Properties.Settings.Default.AutoReportIntervalType));
            ApplyTemperatureLogging();
            // The CPU panel and its one-second timer follow the same setting, so the bar is never
            // visible without updates.
            pCpu.Visible = Properties.Settings.Default.CpuUsage;
            SetTimer(tCpu, Properties.Settings.Default.CpuUsage, 1000);
        }

        private void ApplyTemperatureLogging()
        {
            // Also called from ApplySettings, so an interval changed in Setup takes effect at once
            // while logging is checked.
            SetTimer(tTemperatureLogging, miTemperatureLogging.Checked,
                IntervalMs(Properties.Settings.Default.TemperatureLoggingInterval, Properties.Settings.Default.TemperatureLoggingIntervalType));
        }

        /// <summary>
        /// An interval of the type "sec", "min" or "hour", as Setup stores it, in milliseconds.
        /// </summary>
        private static int IntervalMs(int value, string type)
        {
            // For example (5, "min") returns 300000 ms; "sec" and any other type are taken as
            // seconds.
            switch (type)
            {
                case "hour":
                    return value * 3600000;
                case "min":
                    return value * 60000;
                default:
                    return value * 1000;
            }
        }

        /// <summary>
        /// An empty or missing folder means the current directory, as in Setup.
        /// </summary>
        private static string Folder(string path)
        {
            // Directory.Exists is false for null or empty paths as well, so an unset folder also
            // falls back here.
            return Directory.Exists(path) ? path : Directory.GetCurrentDirectory();
        }

        /// <summary>
        /// A time-stamped file in the report folder set in Setup.
        /// </summary>
        private static string DataFile(string prefix, string extension)
        {
            // The stamp has second resolution, e.g. prefix "cmos_" and extension ".cms" give cmos_
            // followed by date, underscore, time and .cms.
            return Path.Combine(Folder(Properties.Settings.Default.DataPath), prefix + DateTime.Now.ToString("yyyyMMdd_HHmmss") + extension);
        }

        /// <summary>
        /// Stops the timer, then starts it anew when it is on, so a new interval counts from now.
        /// </summary>
        private static void SetTimer(Timer t, bool on, int ms)
        {
            t.Enabled = false;
            // Timer.Interval must be greater than zero, which the ms > 0 test ensures before it is
            // set.
            if (on && ms > 0)
            {
                t.Interval = ms;
                t.Enabled = true;
            }
        }

        /// <summary>
        /// Reads every sensor: the first, then enumSensor until it returns false.
        /// </summary>
        private List<SensorInfo> ReadSensors()
        {
            List<SensorInfo> sensors = new List<SensorInfo>();
            // The first sensor is added before enumSensor is called, so the list holds at least
            // one entry whenever getFirstSensor returns; enumSensor moves si on through the ref
            // argument.
            SensorInfo si = api.HwMon.getFirstSensor();
            do
            {
                sensors.Add(si);
            }
            while (api.HwMon.enumSensor(ref si));
            return sensors;
        }

        private void FillSensors()
        {
            // BeginUpdate suppresses repainting while the list is cleared and refilled; EndUpdate
            // comes after the catch, so the list repaints even when reading fails partway and
            // keeps the rows added before the failure.
            lvSensors.BeginUpdate();
            lvSensors.Items.Clear();
            try
            {
                foreach (SensorInfo si in ReadSensors())
                {
                    // The eight strings follow the column order set in the designer; the status is
                    // shown in hexadecimal.
                    lvSensors.Items.Add(new ListViewItem(new string[] { si.desc, si.eType.ToString(), si.eLocation.ToString(),
                        si.readVal.value.ToString(), si.readVal.status.ToString("X"), si.nomVal.value.ToString(),
                        si.minVal.value.ToString(), si.maxVal.value.ToString() }));
                }
            }
            catch (BiosAPIExeption ex)
            {
                Log("Sensors: " + ex.Message);
            }
            lvSensors.EndUpdate();
        }

        private void FillSusv()
        {
            BiosAPI.UPSCl u = api.S_UPS;
            // Clears and refills on each timer tick; a getter that fails shows its error in its
            // own row and the other rows still fill.
            lvSusv.BeginUpdate();
            lvSusv.Items.Clear();
            AddRow(lvSusv, "State", () => ((UpsStates)u.GetState()).ToString());
            AddRow(lvSusv, "Revision", () => u.GetRevision().ToString());
            AddRow(lvSusv, "Power Fail Count", () => u.GetCount().ToString());
            AddRow(lvSusv, "Power Fail Times", () => u.GetTimes().ToString());
            AddRow(lvSusv, "Shutdown Type", () => u.GetShutdownType().ToString());
            AddRow(lvSusv, "Active Count", u.GetActiveCount);
            AddRow(lvSusv, "Power Fail State", u.GetPwrFailState);
            AddRow(lvSusv, "Test Result", u.GetTestResult);
            AddRow(lvSusv, "GPIO Pin", () => u.GetGpioPin().ToString());
            lvSusv.EndUpdate();
        }

        private void tSensor_Tick(object sender, EventArgs e)
        {
            FillSensors();
        }

        private void tSusv_Tick(object sender, EventArgs e)
        {
            FillSusv();
        }

        private void cbSusvEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Sends the box's new state on every change, including changes made from code, and
            // logs what SetUps returned.
            Send("SetUps", () => "sent " + api.S_UPS.SetUps(cbSusvEnable.Checked));
        }

        private void bSetShutdownType_Click(object sender, EventArgs e)
        {
            // The spinner's range is 0 to 255, so the cast to byte cannot lose digits; the value
            // is read before the command runs.
            byte type = (byte)nudShutdownType.Value;
            Send("SetShutdownType", () =>
            {
                api.S_UPS.SetShutdownType(type);
                return "sent " + type;
            });
        }

        private void bCapacityTest_Click(object sender, EventArgs e)
        {
            Send("TestUps", () =>
            {
                api.S_UPS.TestUps();
                return "capacity test started";
            });
        }

        /// <summary>
        /// Runs an S-USV command and logs what it sent, or the driver's error.
        /// </summary>
        private void Send(string name, Func<string> send)
        {
            try
            {
                // send runs inside the try, so the log gets either the returned text or the
                // driver's message; other exception types go on to the caller.
                Log(name + ": " + send());
            }
            catch (BiosAPIExeption ex)
            {
                Log(name + ": " + ex.Message);
            }
        }

        /// <summary>
        /// Adds a Name/Value row. A BiosAPIExeption becomes the row's value and goes to the log,
        /// so one failing reading does not keep the others from showing.
        /// </summary>
        private void AddRow(ListView lv, string name, Func<string> read)
        {
            string value;
            try
            {
                // Only BiosAPIExeption is caught; any other exception leaves the row unadded and
                // reaches the caller.
                value = read();
            }
            catch (BiosAPIExeption ex)
            {
                value = ex.Message;
                Log(name + ": " + ex.Message);
            }
            lv.Items.Add(new ListViewItem(new string[] { name, value }));
        }

        private void Log(string s)
        {
            // Trailing line breaks are removed before one is appended, so "abc\r\n" is logged as a
            // single line "abc".
            tbLog.AppendText(s.TrimEnd('\r', '\n') + Environment.NewLine);
        }

        /// <summary>
        /// Writes every page: its title, then one line per row with the columns separated by tabs.
        /// </summary>
        private void SaveReport()
        {
            string path = DataFile("elDiag_", ".txt");
            try
            {
                using (StreamWriter w = new StreamWriter(path))
                {
                    // Pages are written in tab order, and only list views placed directly on a
                    // page are read; a page with no rows writes just its title.
                    foreach (TabPage page in tcMain.TabPages)
                    {
                        w.WriteLine(page.Text);
                        foreach (ListViewItem item in page.Controls.OfType<ListView>().SelectMany(lv => lv.Items.Cast<ListViewItem>()))
                        {
                            // Each row writes all of its subitems, so Sensors rows have eight
                            // tab-separated fields and the other pages two.
                            w.WriteLine(string.Join("\t", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(sub => sub.Text)));
                        }
                    }
                }
                Log("Report saved: " + path);
            }
            catch (IOException ex)
            {
                Log(ex.Message);
            }
        }

        private void miSaveReport_Click(object sender, EventArgs e)
        {
            SaveReport();
        }

        private void tAutoReport_Tick(object sender, EventArgs e)
        {
            SaveReport();
        }

        /// <summary>
        /// The CMOS bytes from the API go to a new time-stamped file in the report folder.
        /// </summary>
        private void miSaveCmos_Click(object sender, EventArgs e)
        {
            string path = DataFile("cmos_", ".cms");
            try
            {
                File.WriteAllBytes(path, api.General.GetCmos());
                Log("CMOS saved: " + path);
            }
            catch (BiosAPIExeption ex)
            {
                Log("Save CMOS: " + ex.Message);
            }
        }

        private void miTemperatureLogging_CheckedChanged(object sender, EventArgs e)
        {
            ApplyTemperatureLogging();
        }

        /// <summary>
        /// Appends a time stamp, then the description and value of each temperature sensor.
        /// </summary>
        private void tTemperatureLogging_Tick(object sender, EventArgs e)
        {
            // Each tick writes one line: the time stamp, then a tab, description, tab and value
            // for each temperature sensor.
            StringBuilder line = new StringBuilder(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            try
            {
                // Reads the sensors from the API again, independently of the Sensors page and its
                // timer.
                foreach (SensorInfo si in ReadSensors().Where(si => si.eType == ProbeType.PROBE_TEMPERATURE))
                {
                    line.Append("\t" + si.desc + "\t" + si.readVal.value);
                }
                // A fixed file name with appending, so lines from every tick and every run collect
                // in one file.
                string path = Path.Combine(Folder(Properties.Settings.Default.TemperatureLoggingIntervalPath), "Temperature.log");
                File.AppendAllText(path, line + Environment.NewLine);
            }
            catch (BiosAPIExeption ex)
            {
                Log("Temperature logging: " + ex.Message);
            }
            catch (IOException ex)
            {
                Log(ex.Message);
            }
        }

        private void tCpu_Tick(object sender, EventArgs e)
        {
            if (cpuCounter == null)
            {
                cpuCounter = new PerformanceCounter("Processor", "% Processor Time", "_Total");
            }
            // The first NextValue of a new counter returns 0, so the first tick shows 0 %; larger
            // values are clamped to the bar's default maximum of 100 and truncated, e.g. 37.8
            // becomes 37.
            int load = (int)Math.Min(100, cpuCounter.NextValue());
            pbCpu.Value = load;
            lCpu.Text = "CPU " + load + " %";
        }

        private void miExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void miSetup_Click(object sender, EventArgs e)
        {
            // The dialog is disposed when closed, and ApplySettings then restarts every timer
            // however the dialog was closed.
            using (Option option = new Option())
            {
                option.ShowDialog(this);
            }
            ApplySettings();
        }

        private void miUserManual_Click(object sender, EventArgs e)
        {
            // Shown without blocking and owned by this window, so it closes when the main window
            // closes; the manual is looked for next to the executable.
            elWebbrowser browser = new elWebbrowser();
            browser.FileToOpen = Path.Combine(Application.StartupPath, "elDiag.htm");
            browser.Show(this);
        }
    }
}
