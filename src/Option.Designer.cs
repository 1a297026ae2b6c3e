namespace elDiag
{
    public partial class Option
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Option));
            this.ofdCmos = new System.Windows.Forms.OpenFileDialog();
            this.sfdCmos = new System.Windows.Forms.SaveFileDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.tbPathCmos = new System.Windows.Forms.TextBox();
            this.bPathCmos = new System.Windows.Forms.Button();
            this.bSave = new System.Windows.Forms.Button();
            this.fbdCmos = new System.Windows.Forms.FolderBrowserDialog();
            this.cbCpuUsage = new System.Windows.Forms.CheckBox();
            this.nudSusv = new System.Windows.Forms.NumericUpDown();
            this.lSusv = new System.Windows.Forms.Label();
            this.lSensor = new System.Windows.Forms.Label();
            this.nudSensor = new System.Windows.Forms.NumericUpDown();
            this.nudAutoReportInterval = new System.Windows.Forms.NumericUpDown();
            this.rbSecond = new System.Windows.Forms.RadioButton();
            this.rbMinute = new System.Windows.Forms.RadioButton();
            this.rbHour = new System.Windows.Forms.RadioButton();
            this.cbAutoReport = new System.Windows.Forms.CheckBox();
            this.tbPathTemperatureLogging = new System.Windows.Forms.TextBox();
            this.bPathTempLogging = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.rbHour1 = new System.Windows.Forms.RadioButton();
            this.rbMinute1 = new System.Windows.Forms.RadioButton();
            this.rbSecond1 = new System.Windows.Forms.RadioButton();
            this.pTempLoggingInterval = new System.Windows.Forms.Panel();
            this.nudTempLoggingInterval = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudSusv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSensor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAutoReportInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempLoggingInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // ofdCmos
            // 
            this.ofdCmos.DefaultExt = "cms";
            // 
            // sfdCmos
            // 
            this.sfdCmos.DefaultExt = "cms";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Location of Report Files";
            // 
            // tbPathCmos
            // 
            this.tbPathCmos.Location = new System.Drawing.Point(28, 38);
            this.tbPathCmos.Name = "tbPathCmos";
            this.tbPathCmos.Size = new System.Drawing.Size(284, 20);
            this.tbPathCmos.TabIndex = 2;
            // 
            // bPathCmos
            // 
            this.bPathCmos.Location = new System.Drawing.Point(318, 36);
            this.bPathCmos.Name = "bPathCmos";
            this.bPathCmos.Size = new System.Drawing.Size(31, 24);
            this.bPathCmos.TabIndex = 3;
            this.bPathCmos.Text = "...";
            this.bPathCmos.UseVisualStyleBackColor = true;
            this.bPathCmos.Click += new System.EventHandler(this.bPathCmos_Click);
            // 
            // bSave
            // 
            this.bSave.Location = new System.Drawing.Point(274, 268);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(75, 23);
            this.bSave.TabIndex = 1;
            this.bSave.Text = "Save";
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // cbCpuUsage
            // 
            this.cbCpuUsage.AutoSize = true;
            this.cbCpuUsage.Location = new System.Drawing.Point(28, 73);
            this.cbCpuUsage.Name = "cbCpuUsage";
            this.cbCpuUsage.Size = new System.Drawing.Size(153, 17);
            this.cbCpuUsage.TabIndex = 4;
            this.cbCpuUsage.Text = "show CPU/Process Usage";
            this.cbCpuUsage.UseVisualStyleBackColor = true;
            // 
            // nudSusv
            // 
            this.nudSusv.Location = new System.Drawing.Point(304, 124);
            this.nudSusv.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudSusv.Name = "nudSusv";
            this.nudSusv.ReadOnly = true;
            this.nudSusv.Size = new System.Drawing.Size(45, 20);
            this.nudSusv.TabIndex = 5;
            this.nudSusv.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lSusv
            // 
            this.lSusv.AutoSize = true;
            this.lSusv.Location = new System.Drawing.Point(25, 131);
            this.lSusv.Name = "lSusv";
            this.lSusv.Size = new System.Drawing.Size(177, 13);
            this.lSusv.TabIndex = 6;
            this.lSusv.Text = "SUPS Interval:   0 = OFF, 1 - 10sec.";
            // 
            // lSensor
            // 
            this.lSensor.AutoSize = true;
            this.lSensor.Location = new System.Drawing.Point(25, 104);
            this.lSensor.Name = "lSensor";
            this.lSensor.Size = new System.Drawing.Size(178, 13);
            this.lSensor.TabIndex = 8;
            this.lSensor.Text = "Sensor Interval:  0 = OFF, 1 - 10sec.";
            // 
            // nudSensor
            // 
            this.nudSensor.Location = new System.Drawing.Point(304, 97);
            this.nudSensor.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudSensor.Name = "nudSensor";
            this.nudSensor.ReadOnly = true;
            this.nudSensor.Size = new System.Drawing.Size(45, 20);
            this.nudSensor.TabIndex = 6;
            this.nudSensor.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudAutoReportInterval
            // 
            this.nudAutoReportInterval.Enabled = false;
            this.nudAutoReportInterval.Location = new System.Drawing.Point(304, 153);
            this.nudAutoReportInterval.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudAutoReportInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAutoReportInterval.Name = "nudAutoReportInterval";
            this.nudAutoReportInterval.Size = new System.Drawing.Size(45, 20);
            this.nudAutoReportInterval.TabIndex = 10;
            this.nudAutoReportInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // rbSecond
            // 
            this.rbSecond.AutoSize = true;
            this.rbSecond.Checked = true;
            this.rbSecond.Enabled = false;
            this.rbSecond.Location = new System.Drawing.Point(161, 156);
            this.rbSecond.Name = "rbSecond";
            this.rbSecond.Size = new System.Drawing.Size(42, 17);
            this.rbSecond.TabIndex = 11;
            this.rbSecond.TabStop = true;
            this.rbSecond.Text = "sec";
            this.rbSecond.UseVisualStyleBackColor = true;
            this.rbSecond.CheckedChanged += new System.EventHandler(this.rbSecond_CheckedChanged);
            // 
            // rbMinute
            // 
            this.rbMinute.AutoSize = true;
            this.rbMinute.Enabled = false;
            this.rbMinute.Location = new System.Drawing.Point(208, 156);
            this.rbMinute.Name = "rbMinute";
            this.rbMinute.Size = new System.Drawing.Size(41, 17);
            this.rbMinute.TabIndex = 12;
            this.rbMinute.Text = "min";
            this.rbMinute.UseVisualStyleBackColor = true;
            this.rbMinute.CheckedChanged += new System.EventHandler(this.rbMinute_CheckedChanged);
            // 
            // rbHour
            // 
            this.rbHour.AutoSize = true;
            this.rbHour.Enabled = false;
            this.rbHour.Location = new System.Drawing.Point(254, 156);
            this.rbHour.Name = "rbHour";
            this.rbHour.Size = new System.Drawing.Size(46, 17);
            this.rbHour.TabIndex = 13;
            this.rbHour.Text = "hour";
            this.rbHour.UseVisualStyleBackColor = true;
            this.rbHour.CheckedChanged += new System.EventHandler(this.rbHour_CheckedChanged);
            // 
            // cbAutoReport
            // 
            this.cbAutoReport.AutoSize = true;
            this.cbAutoReport.Location = new System.Drawing.Point(28, 155);
            this.cbAutoReport.Name = "cbAutoReport";
            this.cbAutoReport.Size = new System.Drawing.Size(112, 17);
            this.cbAutoReport.TabIndex = 14;
            this.cbAutoReport.Text = "auto report, every:";
            this.cbAutoReport.UseVisualStyleBackColor = true;
            this.cbAutoReport.CheckedChanged += new System.EventHandler(this.cbAutoReport_CheckedChanged);
            // 
            // tbPathTemperatureLogging
            // 
            this.tbPathTemperatureLogging.Location = new System.Drawing.Point(28, 203);
            this.tbPathTemperatureLogging.Name = "tbPathTemperatureLogging";
            this.tbPathTemperatureLogging.Size = new System.Drawing.Size(284, 20);
            this.tbPathTemperatureLogging.TabIndex = 15;
            // 
            // bPathTempLogging
            // 
            this.bPathTempLogging.Location = new System.Drawing.Point(318, 201);
            this.bPathTempLogging.Name = "bPathTempLogging";
            this.bPathTempLogging.Size = new System.Drawing.Size(31, 24);
            this.bPathTempLogging.TabIndex = 16;
            this.bPathTempLogging.Text = "...";
            this.bPathTempLogging.UseVisualStyleBackColor = true;
            this.bPathTempLogging.Click += new System.EventHandler(this.bPathTempLogging_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 187);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(188, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Location of Temperature Logging Files";
            // 
            // rbHour1
            // 
            this.rbHour1.AutoSize = true;
            this.rbHour1.Location = new System.Drawing.Point(93, 3);
            this.rbHour1.Name = "rbHour1";
            this.rbHour1.Size = new System.Drawing.Size(46, 17);
            this.rbHour1.TabIndex = 21;
            this.rbHour1.Text = "hour";
            this.rbHour1.UseVisualStyleBackColor = true;
            this.rbHour1.CheckedChanged += new System.EventHandler(this.rbHour1_CheckedChanged);
            // 
            // rbMinute1
            // 
            this.rbMinute1.AutoSize = true;
            this.rbMinute1.Location = new System.Drawing.Point(47, 3);
            this.rbMinute1.Name = "rbMinute1";
            this.rbMinute1.Size = new System.Drawing.Size(41, 17);
            this.rbMinute1.TabIndex = 20;
            this.rbMinute1.Text = "min";
            this.rbMinute1.UseVisualStyleBackColor = true;
            this.rbMinute1.CheckedChanged += new System.EventHandler(this.rbMinute1_CheckedChanged);
            // 
            // rbSecond1
            // 
            this.rbSecond1.AutoSize = true;
            this.rbSecond1.Checked = true;
            this.rbSecond1.Location = new System.Drawing.Point(0, 3);
            this.rbSecond1.Name = "rbSecond1";
            this.rbSecond1.Size = new System.Drawing.Size(42, 17);
            this.rbSecond1.TabIndex = 19;
            this.rbSecond1.TabStop = true;
            this.rbSecond1.Text = "sec";
            this.rbSecond1.UseVisualStyleBackColor = true;
            this.rbSecond1.CheckedChanged += new System.EventHandler(this.rbSecond1_CheckedChanged);
            // 
            // pTempLoggingInterval
            // 
            this.pTempLoggingInterval.Controls.Add(this.rbHour1);
            this.pTempLoggingInterval.Controls.Add(this.rbMinute1);
            this.pTempLoggingInterval.Controls.Add(this.rbSecond1);
            this.pTempLoggingInterval.Location = new System.Drawing.Point(161, 235);
            this.pTempLoggingInterval.Name = "pTempLoggingInterval";
            this.pTempLoggingInterval.Size = new System.Drawing.Size(141, 21);
            this.pTempLoggingInterval.TabIndex = 19;
            // 
            // nudTempLoggingInterval
            // 
            this.nudTempLoggingInterval.Location = new System.Drawing.Point(304, 235);
            this.nudTempLoggingInterval.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudTempLoggingInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTempLoggingInterval.Name = "nudTempLoggingInterval";
            this.nudTempLoggingInterval.Size = new System.Drawing.Size(45, 20);
            this.nudTempLoggingInterval.TabIndex = 18;
            this.nudTempLoggingInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 240);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(116, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "Temp. Logging Interval";
            // 
            // Option
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(380, 303);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pTempLoggingInterval);
            this.Controls.Add(this.nudTempLoggingInterval);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.bPathTempLogging);
            this.Controls.Add(this.tbPathTemperatureLogging);
            this.Controls.Add(this.cbAutoReport);
            this.Controls.Add(this.rbHour);
            this.Controls.Add(this.rbMinute);
            this.Controls.Add(this.rbSecond);
            this.Controls.Add(this.nudAutoReportInterval);
            this.Controls.Add(this.lSensor);
            this.Controls.Add(this.nudSensor);
            this.Controls.Add(this.lSusv);
            this.Controls.Add(this.nudSusv);
            this.Controls.Add(this.cbCpuUsage);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.bPathCmos);
            this.Controls.Add(this.tbPathCmos);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Option";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Setup";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Shown += new System.EventHandler(this.Option_Shown);
            this.Move += new System.EventHandler(this.Option_Move);
            ((System.ComponentModel.ISupportInitialize)(this.nudSusv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSensor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAutoReportInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempLoggingInterval)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog ofdCmos;
        private System.Windows.Forms.SaveFileDialog sfdCmos;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbPathCmos;
        private System.Windows.Forms.Button bPathCmos;
        private System.Windows.Forms.Button bSave;
        private System.Windows.Forms.FolderBrowserDialog fbdCmos;
        private System.Windows.Forms.CheckBox cbCpuUsage;
        private System.Windows.Forms.NumericUpDown nudSusv;
        private System.Windows.Forms.Label lSusv;
        private System.Windows.Forms.Label lSensor;
        private System.Windows.Forms.NumericUpDown nudSensor;
        private System.Windows.Forms.NumericUpDown nudAutoReportInterval;
        private System.Windows.Forms.RadioButton rbSecond;
        private System.Windows.Forms.RadioButton rbMinute;
        private System.Windows.Forms.RadioButton rbHour;
        private System.Windows.Forms.CheckBox cbAutoReport;
        private System.Windows.Forms.TextBox tbPathTemperatureLogging;
        private System.Windows.Forms.Button bPathTempLogging;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rbHour1;
        private System.Windows.Forms.RadioButton rbMinute1;
        private System.Windows.Forms.RadioButton rbSecond1;
        private System.Windows.Forms.Panel pTempLoggingInterval;
        private System.Windows.Forms.NumericUpDown nudTempLoggingInterval;
        private System.Windows.Forms.Label label3;
    }
}
