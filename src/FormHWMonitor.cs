using System;
using System.IO;
using System.Windows.Forms;

namespace elDiag
{
    /// <summary>
    /// The main window: probes the board through BiosAPI and shows what it answers, one page per
    /// service, with the probe's messages in the log box.
    /// </summary>
    public partial class FormHWMonitor : Form
    {
        private BiosAPI api = new BiosAPI();

        public FormHWMonitor()
        {
            InitializeComponent();
            Text = Properties.Settings.Default.Title;
        }

        /// <summary>
        /// Subscribing to OnHWmonServiceNotSupported keeps Init going when the sensor count fails.
        /// Without a driver library Init throws DllNotFoundException; the window opens anyway.
        /// </summary>
        private void FormHWMonitor_Load(object sender, EventArgs e)
        {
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
            Properties.Settings.Default.SensorSupport = api.HwMonSupported;
            Properties.Settings.Default.SusvSupport = api.IsUpsSupported;

            if (api.BapiSupported)
            {
                BiosAPI.GeneralCl g = api.General;
                AddRow(lvGeneral, "DLL Version", () => g.GetDllVersion().ToString());
                AddRow(lvGeneral, "Function DLL Version", () => g.GetFunDllVersion().ToString());
                AddRow(lvGeneral, "Driver Version", () => g.GetDrvVersion().ToString());
                AddRow(lvGeneral, "API Version", () => g.GetApiVersion().ToString());
                AddRow(lvGeneral, "Mainboard Type", () => g.GetMainboardType().TrimEnd('\0'));
                AddRow(lvGeneral, "Board", () => g.GetBoardInformation().ToString());
                AddRow(lvGeneral, "BIOS", () => g.GetBiosName().ToString());
                AddRow(lvGeneral, "BIOS Type", () => g.GetBiosName().Type);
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
            tbLog.AppendText(s.TrimEnd('\r', '\n') + Environment.NewLine);
        }

        private void miExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void miSetup_Click(object sender, EventArgs e)
        {
            using (Option option = new Option())
            {
                option.ShowDialog(this);
            }
        }

        private void miUserManual_Click(object sender, EventArgs e)
        {
            elWebbrowser browser = new elWebbrowser();
            browser.FileToOpen = Path.Combine(Application.StartupPath, "elDiag.htm");
            browser.Show(this);
        }
    }
}
