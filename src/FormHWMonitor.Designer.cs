namespace elDiag
{
    partial class FormHWMonitor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.msMain = new System.Windows.Forms.MenuStrip();
            this.miFile = new System.Windows.Forms.ToolStripMenuItem();
            this.miSaveReport = new System.Windows.Forms.ToolStripMenuItem();
            this.miSaveCmos = new System.Windows.Forms.ToolStripMenuItem();
            this.miTemperatureLogging = new System.Windows.Forms.ToolStripMenuItem();
            this.tssFile = new System.Windows.Forms.ToolStripSeparator();
            this.miExit = new System.Windows.Forms.ToolStripMenuItem();
            this.miSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.miHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.miUserManual = new System.Windows.Forms.ToolStripMenuItem();
            this.tcMain = new System.Windows.Forms.TabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.lvGeneral = new System.Windows.Forms.ListView();
            this.chGeneralName = new System.Windows.Forms.ColumnHeader();
            this.chGeneralValue = new System.Windows.Forms.ColumnHeader();
            this.tpSensors = new System.Windows.Forms.TabPage();
            this.lvSensors = new System.Windows.Forms.ListView();
            this.chSensorDescription = new System.Windows.Forms.ColumnHeader();
            this.chSensorType = new System.Windows.Forms.ColumnHeader();
            this.chSensorLocation = new System.Windows.Forms.ColumnHeader();
            this.chSensorValue = new System.Windows.Forms.ColumnHeader();
            this.chSensorStatus = new System.Windows.Forms.ColumnHeader();
            this.chSensorNominal = new System.Windows.Forms.ColumnHeader();
            this.chSensorMin = new System.Windows.Forms.ColumnHeader();
            this.chSensorMax = new System.Windows.Forms.ColumnHeader();
            this.tpPwrctrl = new System.Windows.Forms.TabPage();
            this.lvPwrctrl = new System.Windows.Forms.ListView();
            this.chPwrctrlName = new System.Windows.Forms.ColumnHeader();
            this.chPwrctrlValue = new System.Windows.Forms.ColumnHeader();
            this.tpSusv = new System.Windows.Forms.TabPage();
            this.lvSusv = new System.Windows.Forms.ListView();
            this.chSusvName = new System.Windows.Forms.ColumnHeader();
            this.chSusvValue = new System.Windows.Forms.ColumnHeader();
            this.pSusv = new System.Windows.Forms.Panel();
            this.cbSusvEnable = new System.Windows.Forms.CheckBox();
            this.lShutdownType = new System.Windows.Forms.Label();
            this.nudShutdownType = new System.Windows.Forms.NumericUpDown();
            this.bSetShutdownType = new System.Windows.Forms.Button();
            this.bCapacityTest = new System.Windows.Forms.Button();
            this.pCpu = new System.Windows.Forms.Panel();
            this.lCpu = new System.Windows.Forms.Label();
            this.pbCpu = new System.Windows.Forms.ProgressBar();
            this.tbLog = new System.Windows.Forms.TextBox();
            this.tAutoReport = new System.Windows.Forms.Timer(this.components);
            this.tTemperatureLogging = new System.Windows.Forms.Timer(this.components);
            this.tCpu = new System.Windows.Forms.Timer(this.components);
            this.tSensor = new System.Windows.Forms.Timer(this.components);
            this.tSusv = new System.Windows.Forms.Timer(this.components);
            this.msMain.SuspendLayout();
            this.tcMain.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.tpSensors.SuspendLayout();
            this.tpPwrctrl.SuspendLayout();
            this.tpSusv.SuspendLayout();
            this.pSusv.SuspendLayout();
            this.pCpu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudShutdownType)).BeginInit();
            this.SuspendLayout();
            // 
            // msMain
            // 
            this.msMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFile,
            this.miSetup,
            this.miHelp});
            this.msMain.Location = new System.Drawing.Point(0, 0);
            this.msMain.Name = "msMain";
            this.msMain.Size = new System.Drawing.Size(640, 24);
            this.msMain.TabIndex = 0;
            // 
            // miFile
            // 
            this.miFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miSaveReport,
            this.miSaveCmos,
            this.miTemperatureLogging,
            this.tssFile,
            this.miExit});
            this.miFile.Name = "miFile";
            this.miFile.Text = "&File";
            // 
            // miSaveReport
            // 
            this.miSaveReport.Name = "miSaveReport";
            this.miSaveReport.Text = "Save &Report";
            this.miSaveReport.Click += new System.EventHandler(this.miSaveReport_Click);
            // 
            // miSaveCmos
            // 
            this.miSaveCmos.Name = "miSaveCmos";
            this.miSaveCmos.Text = "Save &CMOS";
            this.miSaveCmos.Click += new System.EventHandler(this.miSaveCmos_Click);
            // 
            // miTemperatureLogging
            // 
            this.miTemperatureLogging.CheckOnClick = true;
            this.miTemperatureLogging.Name = "miTemperatureLogging";
            this.miTemperatureLogging.Text = "&Temperature Logging";
            this.miTemperatureLogging.CheckedChanged += new System.EventHandler(this.miTemperatureLogging_CheckedChanged);
            // 
            // tssFile
            // 
            this.tssFile.Name = "tssFile";
            // 
            // miExit
            // 
            this.miExit.Name = "miExit";
            this.miExit.Text = "E&xit";
            this.miExit.Click += new System.EventHandler(this.miExit_Click);
            // 
            // miSetup
            // 
            this.miSetup.Name = "miSetup";
            this.miSetup.Text = "&Setup...";
            this.miSetup.Click += new System.EventHandler(this.miSetup_Click);
            // 
            // miHelp
            // 
            this.miHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miUserManual});
            this.miHelp.Name = "miHelp";
            this.miHelp.Text = "&Help";
            // 
            // miUserManual
            // 
            this.miUserManual.Name = "miUserManual";
            this.miUserManual.Text = "User Manual";
            this.miUserManual.Click += new System.EventHandler(this.miUserManual_Click);
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.tpGeneral);
            this.tcMain.Controls.Add(this.tpSensors);
            this.tcMain.Controls.Add(this.tpPwrctrl);
            this.tcMain.Controls.Add(this.tpSusv);
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Location = new System.Drawing.Point(0, 24);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(640, 336);
            this.tcMain.TabIndex = 1;
            // 
            // tpGeneral
            // 
            this.tpGeneral.Controls.Add(this.lvGeneral);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Text = "General";
            this.tpGeneral.UseVisualStyleBackColor = true;
            // 
            // lvGeneral
            // 
            this.lvGeneral.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chGeneralName,
            this.chGeneralValue});
            this.lvGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvGeneral.FullRowSelect = true;
            this.lvGeneral.Name = "lvGeneral";
            this.lvGeneral.TabIndex = 0;
            this.lvGeneral.UseCompatibleStateImageBehavior = false;
            this.lvGeneral.View = System.Windows.Forms.View.Details;
            // 
            // chGeneralName
            // 
            this.chGeneralName.Text = "Name";
            this.chGeneralName.Width = 200;
            // 
            // chGeneralValue
            // 
            this.chGeneralValue.Text = "Value";
            this.chGeneralValue.Width = 400;
            // 
            // tpSensors
            // 
            this.tpSensors.Controls.Add(this.lvSensors);
            this.tpSensors.Name = "tpSensors";
            this.tpSensors.Text = "Sensors";
            this.tpSensors.UseVisualStyleBackColor = true;
            // 
            // lvSensors
            // 
            this.lvSensors.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSensorDescription,
            this.chSensorType,
            this.chSensorLocation,
            this.chSensorValue,
            this.chSensorStatus,
            this.chSensorNominal,
            this.chSensorMin,
            this.chSensorMax});
            this.lvSensors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvSensors.FullRowSelect = true;
            this.lvSensors.Name = "lvSensors";
            this.lvSensors.TabIndex = 0;
            this.lvSensors.UseCompatibleStateImageBehavior = false;
            this.lvSensors.View = System.Windows.Forms.View.Details;
            // 
            // chSensorDescription
            // 
            this.chSensorDescription.Text = "Description";
            this.chSensorDescription.Width = 100;
            // 
            // chSensorType
            // 
            this.chSensorType.Text = "Type";
            this.chSensorType.Width = 140;
            // 
            // chSensorLocation
            // 
            this.chSensorLocation.Text = "Location";
            this.chSensorLocation.Width = 160;
            // 
            // chSensorValue
            // 
            this.chSensorValue.Text = "Value";
            this.chSensorValue.Width = 50;
            // 
            // chSensorStatus
            // 
            this.chSensorStatus.Text = "Status";
            this.chSensorStatus.Width = 50;
            // 
            // chSensorNominal
            // 
            this.chSensorNominal.Text = "Nominal";
            this.chSensorNominal.Width = 50;
            // 
            // chSensorMin
            // 
            this.chSensorMin.Text = "Min";
            this.chSensorMin.Width = 40;
            // 
            // chSensorMax
            // 
            this.chSensorMax.Text = "Max";
            this.chSensorMax.Width = 40;
            // 
            // tpPwrctrl
            // 
            this.tpPwrctrl.Controls.Add(this.lvPwrctrl);
            this.tpPwrctrl.Name = "tpPwrctrl";
            this.tpPwrctrl.Text = "PWRCTRL";
            this.tpPwrctrl.UseVisualStyleBackColor = true;
            // 
            // lvPwrctrl
            // 
            this.lvPwrctrl.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chPwrctrlName,
            this.chPwrctrlValue});
            this.lvPwrctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvPwrctrl.FullRowSelect = true;
            this.lvPwrctrl.Name = "lvPwrctrl";
            this.lvPwrctrl.TabIndex = 0;
            this.lvPwrctrl.UseCompatibleStateImageBehavior = false;
            this.lvPwrctrl.View = System.Windows.Forms.View.Details;
            // 
            // chPwrctrlName
            // 
            this.chPwrctrlName.Text = "Name";
            this.chPwrctrlName.Width = 200;
            // 
            // chPwrctrlValue
            // 
            this.chPwrctrlValue.Text = "Value";
            this.chPwrctrlValue.Width = 400;
            // 
            // tpSusv
            // 
            this.tpSusv.Controls.Add(this.lvSusv);
            this.tpSusv.Controls.Add(this.pSusv);
            this.tpSusv.Name = "tpSusv";
            this.tpSusv.Text = "S-USV";
            this.tpSusv.UseVisualStyleBackColor = true;
            // 
            // lvSusv
            // 
            this.lvSusv.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSusvName,
            this.chSusvValue});
            this.lvSusv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvSusv.FullRowSelect = true;
            this.lvSusv.Name = "lvSusv";
            this.lvSusv.TabIndex = 0;
            this.lvSusv.UseCompatibleStateImageBehavior = false;
            this.lvSusv.View = System.Windows.Forms.View.Details;
            // 
            // chSusvName
            // 
            this.chSusvName.Text = "Name";
            this.chSusvName.Width = 200;
            // 
            // chSusvValue
            // 
            this.chSusvValue.Text = "Value";
            this.chSusvValue.Width = 400;
            // 
            // pSusv
            // 
            this.pSusv.Controls.Add(this.cbSusvEnable);
            this.pSusv.Controls.Add(this.lShutdownType);
            this.pSusv.Controls.Add(this.nudShutdownType);
            this.pSusv.Controls.Add(this.bSetShutdownType);
            this.pSusv.Controls.Add(this.bCapacityTest);
            this.pSusv.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pSusv.Name = "pSusv";
            this.pSusv.Size = new System.Drawing.Size(632, 36);
            this.pSusv.TabIndex = 1;
            // 
            // cbSusvEnable
            // 
            this.cbSusvEnable.AutoSize = true;
            this.cbSusvEnable.Location = new System.Drawing.Point(8, 9);
            this.cbSusvEnable.Name = "cbSusvEnable";
            this.cbSusvEnable.Size = new System.Drawing.Size(100, 17);
            this.cbSusvEnable.TabIndex = 0;
            this.cbSusvEnable.Text = "S-USV enabled";
            this.cbSusvEnable.UseVisualStyleBackColor = true;
            this.cbSusvEnable.CheckedChanged += new System.EventHandler(this.cbSusvEnable_CheckedChanged);
            // 
            // lShutdownType
            // 
            this.lShutdownType.AutoSize = true;
            this.lShutdownType.Location = new System.Drawing.Point(140, 10);
            this.lShutdownType.Name = "lShutdownType";
            this.lShutdownType.Size = new System.Drawing.Size(80, 13);
            this.lShutdownType.TabIndex = 1;
            this.lShutdownType.Text = "Shutdown Type";
            // 
            // nudShutdownType
            // 
            this.nudShutdownType.Location = new System.Drawing.Point(235, 7);
            this.nudShutdownType.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudShutdownType.Name = "nudShutdownType";
            this.nudShutdownType.Size = new System.Drawing.Size(50, 20);
            this.nudShutdownType.TabIndex = 2;
            // 
            // bSetShutdownType
            // 
            this.bSetShutdownType.Location = new System.Drawing.Point(291, 5);
            this.bSetShutdownType.Name = "bSetShutdownType";
            this.bSetShutdownType.Size = new System.Drawing.Size(50, 23);
            this.bSetShutdownType.TabIndex = 3;
            this.bSetShutdownType.Text = "Set";
            this.bSetShutdownType.UseVisualStyleBackColor = true;
            this.bSetShutdownType.Click += new System.EventHandler(this.bSetShutdownType_Click);
            // 
            // bCapacityTest
            // 
            this.bCapacityTest.Location = new System.Drawing.Point(380, 5);
            this.bCapacityTest.Name = "bCapacityTest";
            this.bCapacityTest.Size = new System.Drawing.Size(100, 23);
            this.bCapacityTest.TabIndex = 4;
            this.bCapacityTest.Text = "Capacity Test";
            this.bCapacityTest.UseVisualStyleBackColor = true;
            this.bCapacityTest.Click += new System.EventHandler(this.bCapacityTest_Click);
            // 
            // pCpu
            // 
            this.pCpu.Controls.Add(this.lCpu);
            this.pCpu.Controls.Add(this.pbCpu);
            this.pCpu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pCpu.Name = "pCpu";
            this.pCpu.Size = new System.Drawing.Size(640, 28);
            this.pCpu.TabIndex = 3;
            this.pCpu.Visible = false;
            // 
            // lCpu
            // 
            this.lCpu.AutoSize = true;
            this.lCpu.Location = new System.Drawing.Point(8, 8);
            this.lCpu.Name = "lCpu";
            this.lCpu.Size = new System.Drawing.Size(60, 13);
            this.lCpu.TabIndex = 0;
            this.lCpu.Text = "CPU";
            // 
            // pbCpu
            // 
            this.pbCpu.Location = new System.Drawing.Point(100, 4);
            this.pbCpu.Name = "pbCpu";
            this.pbCpu.Size = new System.Drawing.Size(200, 20);
            this.pbCpu.TabIndex = 1;
            // 
            // tbLog
            // 
            this.tbLog.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbLog.Location = new System.Drawing.Point(0, 360);
            this.tbLog.Multiline = true;
            this.tbLog.Name = "tbLog";
            this.tbLog.ReadOnly = true;
            this.tbLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbLog.Size = new System.Drawing.Size(640, 120);
            this.tbLog.TabIndex = 2;
            // 
            // tAutoReport
            // 
            this.tAutoReport.Tick += new System.EventHandler(this.tAutoReport_Tick);
            // 
            // tTemperatureLogging
            // 
            this.tTemperatureLogging.Tick += new System.EventHandler(this.tTemperatureLogging_Tick);
            // 
            // tCpu
            // 
            this.tCpu.Tick += new System.EventHandler(this.tCpu_Tick);
            // 
            // tSensor
            // 
            this.tSensor.Tick += new System.EventHandler(this.tSensor_Tick);
            // 
            // tSusv
            // 
            this.tSusv.Tick += new System.EventHandler(this.tSusv_Tick);
            // 
            // FormHWMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.tcMain);
            this.Controls.Add(this.pCpu);
            this.Controls.Add(this.tbLog);
            this.Controls.Add(this.msMain);
            this.MainMenuStrip = this.msMain;
            this.Name = "FormHWMonitor";
            this.Load += new System.EventHandler(this.FormHWMonitor_Load);
            this.msMain.ResumeLayout(false);
            this.msMain.PerformLayout();
            this.tcMain.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.tpSensors.ResumeLayout(false);
            this.tpPwrctrl.ResumeLayout(false);
            this.tpSusv.ResumeLayout(false);
            this.pSusv.ResumeLayout(false);
            this.pSusv.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudShutdownType)).EndInit();
            this.pCpu.ResumeLayout(false);
            this.pCpu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip msMain;
        private System.Windows.Forms.ToolStripMenuItem miFile;
        private System.Windows.Forms.ToolStripMenuItem miSaveReport;
        private System.Windows.Forms.ToolStripMenuItem miSaveCmos;
        private System.Windows.Forms.ToolStripMenuItem miTemperatureLogging;
        private System.Windows.Forms.ToolStripSeparator tssFile;
        private System.Windows.Forms.ToolStripMenuItem miExit;
        private System.Windows.Forms.ToolStripMenuItem miSetup;
        private System.Windows.Forms.ToolStripMenuItem miHelp;
        private System.Windows.Forms.ToolStripMenuItem miUserManual;
        private System.Windows.Forms.TabControl tcMain;
        private System.Windows.Forms.TabPage tpGeneral;
        private System.Windows.Forms.ListView lvGeneral;
        private System.Windows.Forms.ColumnHeader chGeneralName;
        private System.Windows.Forms.ColumnHeader chGeneralValue;
        private System.Windows.Forms.TabPage tpSensors;
        private System.Windows.Forms.ListView lvSensors;
        private System.Windows.Forms.ColumnHeader chSensorDescription;
        private System.Windows.Forms.ColumnHeader chSensorType;
        private System.Windows.Forms.ColumnHeader chSensorLocation;
        private System.Windows.Forms.ColumnHeader chSensorValue;
        private System.Windows.Forms.ColumnHeader chSensorStatus;
        private System.Windows.Forms.ColumnHeader chSensorNominal;
        private System.Windows.Forms.ColumnHeader chSensorMin;
        private System.Windows.Forms.ColumnHeader chSensorMax;
        private System.Windows.Forms.TabPage tpPwrctrl;
        private System.Windows.Forms.ListView lvPwrctrl;
        private System.Windows.Forms.ColumnHeader chPwrctrlName;
        private System.Windows.Forms.ColumnHeader chPwrctrlValue;
        private System.Windows.Forms.TabPage tpSusv;
        private System.Windows.Forms.ListView lvSusv;
        private System.Windows.Forms.ColumnHeader chSusvName;
        private System.Windows.Forms.ColumnHeader chSusvValue;
        private System.Windows.Forms.Panel pSusv;
        private System.Windows.Forms.CheckBox cbSusvEnable;
        private System.Windows.Forms.Label lShutdownType;
        private System.Windows.Forms.NumericUpDown nudShutdownType;
        private System.Windows.Forms.Button bSetShutdownType;
        private System.Windows.Forms.Button bCapacityTest;
        private System.Windows.Forms.Panel pCpu;
        private System.Windows.Forms.Label lCpu;
        private System.Windows.Forms.ProgressBar pbCpu;
        private System.Windows.Forms.TextBox tbLog;
        private System.Windows.Forms.Timer tAutoReport;
        private System.Windows.Forms.Timer tTemperatureLogging;
        private System.Windows.Forms.Timer tCpu;
        private System.Windows.Forms.Timer tSensor;
        private System.Windows.Forms.Timer tSusv;
    }
}
