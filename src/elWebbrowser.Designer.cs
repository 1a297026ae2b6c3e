namespace elDiag
{
    partial class elWebbrowser
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(elWebbrowser));
            this.WebPage = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // WebPage
            // 
            this.WebPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebPage.Location = new System.Drawing.Point(0, 0);
            this.WebPage.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebPage.Name = "WebPage";
            this.WebPage.Size = new System.Drawing.Size(898, 711);
            this.WebPage.TabIndex = 0;
            // 
            // elWebbrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(898, 711);
            this.Controls.Add(this.WebPage);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "elWebbrowser";
            this.Text = "User Manual";
            this.Shown += new System.EventHandler(this.elWebbrowser_Shown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.WebBrowser WebPage;
    }
}
