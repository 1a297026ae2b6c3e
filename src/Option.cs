/*
 * Settings dialog: Option_Shown copies the stored settings into the controls, the radio handlers
 * track each interval's unit and its allowed minimum, and bSave_Click writes everything back and
 * persists it. The two unit strings are kept in fields because no control holds them as text. Both
 * folder buttons share one folder browser and load it with their own text box's path before
 * showing it.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace elDiag
{
    public partial class Option:Form
    {
        // The unit chosen for each interval; Save writes them to the settings.
        private string autoReportIntervalType = Properties.Settings.Default.AutoReportIntervalType;
        /// <summary>
        /// Both unit fields are read when the form is built, so if no radio event fires before
        /// Save, the stored unit is written back unchanged.
        /// </summary>
        private string temperatureLoggingIntervalType = Properties.Settings.Default.TemperatureLoggingIntervalType;

        public Option()
        {
            InitializeComponent();
        }

        private void Option_Shown(object sender, EventArgs e)
        {
            // The SUPS and sensor rows are hidden when their support flag is off, but Save still
            // writes their values back.
            lSusv.Visible = Properties.Settings.Default.SusvSupport;
            nudSusv.Visible = Properties.Settings.Default.SusvSupport;
            lSensor.Visible = Properties.Settings.Default.SensorSupport;
            nudSensor.Visible = Properties.Settings.Default.SensorSupport;
            cbAutoReport.Checked = Properties.Settings.Default.AutoReportEnable;
            cbCpuUsage.Checked = Properties.Settings.Default.CpuUsage;
            tbPathCmos.Text = Properties.Settings.Default.DataPath;
            // NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside 0 to 10,
            // so the stored intervals must stay in that range.
            nudSusv.Value = Properties.Settings.Default.IntervalSusv;
            nudSensor.Value = Properties.Settings.Default.IntervalSensor;
            // The unit is chosen before the value is set, so a unit handler can change the minimum
            // first. An unknown or empty stored unit falls back to minutes.
            switch (Properties.Settings.Default.AutoReportIntervalType)
            {
                case "sec":
                    rbSecond.Checked = true;
                    break;
                case "min":
                    rbMinute.Checked = true;
                    break;
                case "hour":
                    rbHour.Checked = true;
                    break;
                default:
                    rbMinute.Checked = true;
                    break;
            }
            nudAutoReportInterval.Value = (Decimal)Properties.Settings.Default.AutoReportInterval;
            if (!Directory.Exists(tbPathCmos.Text))
            {
                tbPathCmos.Text = Directory.GetCurrentDirectory();
            }
            fbdCmos.SelectedPath = tbPathCmos.Text;
            bPathCmos.Focus();

            tbPathTemperatureLogging.Text = Properties.Settings.Default.TemperatureLoggingIntervalPath;
            if (!Directory.Exists(tbPathTemperatureLogging.Text))
                tbPathTemperatureLogging.Text = Directory.GetCurrentDirectory();
            nudTempLoggingInterval.Value = (Decimal)Properties.Settings.Default.TemperatureLoggingInterval;
            // Here the value is set before the unit, so if checking seconds fires its handler, the
            // minimum rises to 5 and the control lifts a smaller value, for example 2 becomes 5.
            // An unknown unit falls back to seconds.
            switch (Properties.Settings.Default.TemperatureLoggingIntervalType)
            {
                case "sec":
                    rbSecond1.Checked = true;
                    break;
                case "min":
                    rbMinute1.Checked = true;
                    break;
                case "hour":
                    rbHour1.Checked = true;
                    break;
                default:
                    rbSecond1.Checked = true;
                    break;
            }
        }

        private void bPathCmos_Click(object sender, EventArgs e)
        {
            // The browser is shared with the logging-folder button, so its start folder is reset
            // from this box on each click. Cancelling leaves the text unchanged.
            fbdCmos.SelectedPath = tbPathCmos.Text;
            DialogResult result = fbdCmos.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                tbPathCmos.Text = fbdCmos.SelectedPath;
            }
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.DataPath = tbPathCmos.Text;
            Properties.Settings.Default.CpuUsage = cbCpuUsage.Checked;
            Properties.Settings.Default.IntervalSusv = nudSusv.Value;
            Properties.Settings.Default.IntervalSensor = nudSensor.Value;
            Properties.Settings.Default.AutoReportEnable = cbAutoReport.Checked;
            // The controls cap both intervals at 60, so Convert.ToInt16 cannot overflow.
            Properties.Settings.Default.AutoReportInterval = Convert.ToInt16(nudAutoReportInterval.Value);
            Properties.Settings.Default.AutoReportIntervalType = autoReportIntervalType;
            Properties.Settings.Default.TemperatureLoggingInterval = Convert.ToInt16(nudTempLoggingInterval.Value);
            Properties.Settings.Default.TemperatureLoggingIntervalType = temperatureLoggingIntervalType;
            Properties.Settings.Default.TemperatureLoggingIntervalPath = tbPathTemperatureLogging.Text;
            // Settings are persisted before the folders are checked, so a missing folder is saved
            // as well. The form then opens the picker for the first missing folder and closes only
            // when Save finds both folders present.
            Properties.Settings.Default.Save();
            if (!Directory.Exists(tbPathCmos.Text)) bPathCmos.PerformClick();
            else if (!Directory.Exists(tbPathTemperatureLogging.Text)) bPathTempLogging.PerformClick();
            else Close();
        }

        /// <summary>
        /// Second-based auto reporting allows no interval below 10. The type is kept in the form
        /// until Save writes it to the settings.
        /// </summary>
        private void rbSecond_CheckedChanged(object sender, EventArgs e)
        {
            nudAutoReportInterval.Minimum = 10;
            // The unit comes from the button text, "sec", "min" or "hour", which matches the cases
            // Option_Shown reads back. With the minimum at 10, a current value of 3 is lifted to
            // 10.
            autoReportIntervalType = ((RadioButton)sender).Text;
        }

        private void rbHour_CheckedChanged(object sender, EventArgs e)
        {
            nudAutoReportInterval.Minimum = 1;
            autoReportIntervalType = ((RadioButton)sender).Text;
        }

        private void rbMinute_CheckedChanged(object sender, EventArgs e)
        {
            nudAutoReportInterval.Minimum = 1;
            autoReportIntervalType = ((RadioButton)sender).Text;
        }

        private void cbAutoReport_CheckedChanged(object sender, EventArgs e)
        {
            // The designer starts these controls disabled. Option_Shown sets the check box, which
            // runs this handler when the stored flag is true.
            rbSecond.Enabled = cbAutoReport.Checked;
            rbMinute.Enabled = cbAutoReport.Checked;
            rbHour.Enabled = cbAutoReport.Checked;
            nudAutoReportInterval.Enabled = cbAutoReport.Checked;
        }

        private void Option_Move(object sender, EventArgs e)
        {
        }
        private void rbSecond1_CheckedChanged(object sender, EventArgs e)
        {
            // Also runs when the button is cleared; then a minute or hour value must not be lifted to 5.
            nudTempLoggingInterval.Minimum = rbSecond1.Checked ? 5 : 1;
            // Each logging handler writes its unit whether its button was checked or cleared, so
            // the unit that is kept comes from whichever handler runs last.
            temperatureLoggingIntervalType = "sec";
        }

        private void rbMinute1_CheckedChanged(object sender, EventArgs e)
        {
            nudTempLoggingInterval.Minimum = 1;
            temperatureLoggingIntervalType = "min";
        }

        private void rbHour1_CheckedChanged(object sender, EventArgs e)
        {
            nudTempLoggingInterval.Minimum = 1;
            temperatureLoggingIntervalType = "hour";
        }

        private void bPathTempLogging_Click(object sender, EventArgs e)
        {
            fbdCmos.SelectedPath = tbPathTemperatureLogging.Text;
            DialogResult result = fbdCmos.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                tbPathTemperatureLogging.Text = fbdCmos.SelectedPath;
            }
        }
    }
}
