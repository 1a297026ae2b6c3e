/*
 * Checks what the window does when it first opens: the probe's result, the General page, and the
 * Setup dialog's round trip into the settings. The board file's path reaches the window through
 * the TCBADEV_BOARD variable. A failing General row shows its error without stopping the rest.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace elDiag.Tests
{
    public class StartTests : WindowTest
    {
        [Fact]
        public void ProbeOfAFullBoardSetsSupportAndFillsGeneral()
        {
            // With only the probe's four keys, both support flags are set and all eight General
            // rows are added.
            using (FormHWMonitor f = Board.Open())
            {
                Assert.True(Properties.Settings.Default.SensorSupport);
                Assert.True(Properties.Settings.Default.SusvSupport);
                Assert.Equal(8, Board.Find<ListView>(f, "lvGeneral").Items.Count);
                Assert.Contains("BIOS API supported", Board.Log(f));
            }
        }

        [Fact]
        public void NoBoardFileLogsApiNotSupported()
        {
            // The path points at no file, so the window is built directly instead of through
            // Board.Open, which would write one.
            Environment.SetEnvironmentVariable("TCBADEV_BOARD", "/nonexistent/board.txt");
            using (FormHWMonitor f = new FormHWMonitor())
            {
                f.Show();
                Assert.Contains("BIOSApi not supported", Board.Log(f));
                // Settings are reset before each test, so no earlier probe's true value can carry
                // into this check.
                Assert.False(Properties.Settings.Default.SensorSupport);
                Assert.Empty(Board.Find<ListView>(f, "lvGeneral").Items);
            }
        }

        [Fact]
        public void GeneralRowsAreDecodedFromTheBoard()
        {
            // Each version word is shown low byte first: 0x00020102 gives 2.1.2 and 0x00010001
            // gives 1.0.1.
            using (FormHWMonitor f = Board.Open("BaGetDllVersion 0x00050201", "BaGetFunDllVersion 0x00030201",
                "BaGetDrvVersion 0x00020102", "BaGetApiVersion 0x00010001", "BaGenGetMainboardType DEMO",
                "0 2 44 45 4D 4F 00 00 00 00 02 01 0A 00", "0 162 41 42 01 02"))
            {
                Assert.Equal("1.2.5", Board.Value(f, "lvGeneral", "DLL Version"));
                Assert.Equal("1.2.3", Board.Value(f, "lvGeneral", "Function DLL Version"));
                Assert.Equal("2.1.2", Board.Value(f, "lvGeneral", "Driver Version"));
                Assert.Equal("1.0.1", Board.Value(f, "lvGeneral", "API Version"));
                Assert.Equal("DEMO", Board.Value(f, "lvGeneral", "Mainboard Type"));
                // The name, the revision and the BIOS version in this row all come from the one
                // index 2 record.
                Assert.Equal("DEMO Rev:2 - BiosVersion: 1.0A", Board.Value(f, "lvGeneral", "Board"));
                // The same four bytes give two rows: joined as hex for BIOS, and the first two as
                // characters for BIOS Type.
                Assert.Equal("41.42.01.02", Board.Value(f, "lvGeneral", "BIOS"));
                Assert.Equal("AB", Board.Value(f, "lvGeneral", "BIOS Type"));
            }
        }

        [Fact]
        public void AFailingGeneralRowShowsTheErrorAndTheOthersStillFill()
        {
            // Only index 162 is given, so the Board row, read from index 2, fails while BIOS Type
            // still fills.
            using (FormHWMonitor f = Board.Open("0 162 43 00 00 00"))
            {
                Assert.Equal("TCBADEV_ERROR_SRVNOTSUPP", Board.Value(f, "lvGeneral", "Board"));
                Assert.Equal("CX", Board.Value(f, "lvGeneral", "BIOS Type"));
                Assert.Contains("Board: TCBADEV_ERROR_SRVNOTSUPP", Board.Log(f));
            }
        }

        [Fact]
        public void SetupSavesTheChangedFields()
        {
            string dir = Path.GetTempPath();
            using (FormHWMonitor f = Board.Open())
            {
                Board.Setup(f, o =>
                {
                    // The CMOS path box is stored in the DataPath setting.
                    Board.Find<TextBox>(o, "tbPathCmos").Text = dir;
                    Board.Find<NumericUpDown>(o, "nudSensor").Value = 3;
                    Board.Find<CheckBox>(o, "cbAutoReport").Checked = true;
                });
                Assert.Equal(dir, Properties.Settings.Default.DataPath);
                Assert.Equal(3, Properties.Settings.Default.IntervalSensor);
                Assert.True(Properties.Settings.Default.AutoReportEnable);
            }
        }

        [Fact]
        public void SetupShowsBothStoredUnitsAndKeepsTheLoggingInterval()
        {
            Properties.Settings.Default.AutoReportIntervalType = "min";
            Properties.Settings.Default.TemperatureLoggingIntervalType = "min";
            Properties.Settings.Default.TemperatureLoggingInterval = 2;
            using (FormHWMonitor f = Board.Open())
            {
                bool minutes = false;
                // The flag is set inside the dialog's tick, so it is true only if both unit groups
                // show the stored "min".
                Board.Setup(f, o => minutes = Board.Find<RadioButton>(o, "rbMinute").Checked
                    && Board.Find<RadioButton>(o, "rbMinute1").Checked);
                Assert.True(minutes);
                // Saving without changes must leave the stored logging interval as it was.
                Assert.Equal(2, Properties.Settings.Default.TemperatureLoggingInterval);
            }
        }

        [Fact]
        public void SetupClosedUnsavedKeepsTheIntervalTypes()
        {
            Properties.Settings.Default.AutoReportIntervalType = "min";
            Properties.Settings.Default.TemperatureLoggingIntervalType = "min";
            using (FormHWMonitor f = Board.Open())
            {
                Board.Setup(f, o =>
                {
                    // Both groups are switched to seconds, but the dialog is closed without Save,
                    // so neither change may reach the settings.
                    Board.Find<RadioButton>(o, "rbSecond").Checked = true;
                    Board.Find<RadioButton>(o, "rbSecond1").Checked = true;
                }, false);
                Assert.Equal("min", Properties.Settings.Default.AutoReportIntervalType);
                Assert.Equal("min", Properties.Settings.Default.TemperatureLoggingIntervalType);
            }
        }
    }
}
