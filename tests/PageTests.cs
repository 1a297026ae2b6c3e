/*
 * Checks that the sensor, PWRCTRL and S-USV pages fill their lists from the board file's records,
 * that the S-USV controls write back to that file, and that the sensor timer re-reads it. Each
 * test adds the keys it needs to the probe's set and compares cell texts traced back to the bytes
 * it passed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace elDiag.Tests
{
    public class PageTests : WindowTest
    {
        /// <summary>
        /// Every cell of a row, the item's own text first.
        /// </summary>
        static string[] Cells(ListViewItem item)
        {
            return item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        [Fact]
        public void SensorRowsAreReadFromTheRecords()
        {
            // The count line raises the sensor count to 2; the second record carries an unknown
            // type 9 and a status of -1.
            using (FormHWMonitor f = Board.Open("0x2000 0 02 00 00 00",
                Board.Sensor(1, 1, 2, 45, 0x56, "CPU Temp"), Board.Sensor(2, 9, 5, -12, -1, "Odd")))
            {
                ListView lv = Board.Find<ListView>(f, "lvSensors");
                Assert.Equal(2, lv.Items.Count);
                // The status is the 16-bit word after the value: 56, where the old index read 5600.
                Assert.Equal(new[] { "CPU Temp", "PROBE_TEMPERATURE", "LOCATION_PROCESSOR", "45", "56", "50", "10", "90" }, Cells(lv.Items[0]));
                // An unknown type shows as its number, and a status of -1 as the 16-bit word FFFF.
                Assert.Equal(new[] { "Odd", "9", "LOCATION_MOTHERBOARD", "-12", "FFFF" }, Cells(lv.Items[1]).Take(5));
            }
        }

        [Fact]
        public void PwrctrlRowsShowTheReadingsAndAMissingKeysError()
        {
            // 10 27 00 00 read little-endian is 0x2710, that is 10000 minutes; F6 and 46 as signed
            // bytes are -10 and 70 degrees.
            using (FormHWMonitor f = Board.Open("0x4000 3 10 27 00 00", "0x4000 4 F6 46", "0x4000 10 01 0A 00"))
            {
                Assert.Equal(15, Board.Find<ListView>(f, "lvPwrctrl").Items.Count);
                // The revision comes from the probe's own 0x4000 0 line, 01 02 03.
                Assert.Equal("1.2-3", Board.Value(f, "lvPwrctrl", "Bootloader Revision"));
                Assert.Equal("10000 min.", Board.Value(f, "lvPwrctrl", "Operating Time"));
                Assert.Equal("-10 °C", Board.Value(f, "lvPwrctrl", "Min Temperature"));
                Assert.Equal("70 °C", Board.Value(f, "lvPwrctrl", "Max Temperature"));
                Assert.Equal("01.0A.00 (last: RST_S0, current: RST)", Board.Value(f, "lvPwrctrl", "Last Shutdown"));
                // The file has no serial number key, so that row holds the error name instead of a
                // value.
                Assert.Equal("TCBADEV_ERROR_SRVNOTSUPP", Board.Value(f, "lvPwrctrl", "Serial Number"));
            }
        }

        [Fact]
        public void SusvRowsShowTheReadings()
        {
            // The probe's 0x5000 2 line, 01 05, supplies the revision 1.05.
            using (FormHWMonitor f = Board.Open("0x5000 1 C0", "0x5000 3 03 00", "0x5000 4 05 00 00 00 09 00 00 00 07 00 00 00",
                "0x5000 6 02", "0x5000 0xA0 00 05 04 00 00 00 00 00"))
            {
                Assert.Equal(9, Board.Find<ListView>(f, "lvSusv").Items.Count);
                Assert.Equal("UPS_CHARGING", Board.Value(f, "lvSusv", "State"));
                Assert.Equal("1.05", Board.Value(f, "lvSusv", "Revision"));
                Assert.Equal("3", Board.Value(f, "lvSusv", "Power Fail Count"));
                // Three 32-bit little-endian values, 5, 9 and 7, are shown last first as 9.7.5.
                Assert.Equal("9.7.5", Board.Value(f, "lvSusv", "Power Fail Times"));
                Assert.Equal("2", Board.Value(f, "lvSusv", "Shutdown Type"));
                // The bytes 00 05 read little-endian give 0x0500, that is 1280, before the pin
                // byte 4.
                Assert.Equal("1280 : 4 (0) (0)", Board.Value(f, "lvSusv", "GPIO Pin"));
            }
        }

        [Fact]
        public void SusvControlsWriteToTheBoardAndLogErrors()
        {
            // Both keys exist without bytes, so writes to them are sent, while the capacity test
            // has no key and fails.
            using (FormHWMonitor f = Board.Open("0x5000 0", "0x5000 5"))
            {
                Board.Find<TabControl>(f, "tcMain").SelectedIndex = 3;
                Board.Find<CheckBox>(f, "cbSusvEnable").Checked = true;
                Board.Find<NumericUpDown>(f, "nudShutdownType").Value = 7;
                Board.Find<Button>(f, "bSetShutdownType").PerformClick();
                Board.Find<Button>(f, "bCapacityTest").PerformClick();

                // Each sent write appends a line to the board file, so the last two lines are the
                // enable flag 01 and the shutdown type 07, in the order they were sent.
                string[] lines = File.ReadAllLines(Environment.GetEnvironmentVariable("TCBADEV_BOARD"));
                Assert.Equal(new[] { "0x5000 0 01", "0x5000 5 07" }, lines.Skip(lines.Length - 2));
                Assert.Contains("SetUps: sent 1", Board.Log(f));
                Assert.Contains("SetShutdownType: sent 7", Board.Log(f));
                Assert.Contains("TestUps: TCBADEV_ERROR_SRVNOTSUPP", Board.Log(f));
            }
        }

        [Fact]
        public void TheSensorTimerShowsAChangedValue()
        {
            Properties.Settings.Default.IntervalSensor = 1;
            using (FormHWMonitor f = Board.Open("0x2000 0 01 00 00 00", Board.Sensor(1, 1, 2, 45, 0, "CPU Temp")))
            {
                ListView lv = Board.Find<ListView>(f, "lvSensors");
                // The trailing newline keeps the file ending on a line break; the timer's re-read
                // must take this later index 1 line over the first.
                File.AppendAllText(Environment.GetEnvironmentVariable("TCBADEV_BOARD"), Board.Sensor(1, 1, 2, 46, 0, "CPU Temp") + "\n");
                Board.Wait(() => lv.Items[0].SubItems[3].Text == "46");
                Assert.Equal("46", lv.Items[0].SubItems[3].Text);
            }
        }
    }
}
