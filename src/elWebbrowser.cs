/*
 * Shows a local file, named through FileToOpen, in an embedded browser when the form first
 * appears, and falls back to a file picker when that file is missing.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace elDiag
{
    /// <summary>
    /// Wrapper for the browser
    /// </summary>
    public partial class elWebbrowser : Form
    {
        private string _filetoopen = string.Empty;
        private bool _fileexists = false;
        /// <summary>
        /// Name and path of the file to open
        /// </summary>
        public string FileToOpen
        {
            get { return _filetoopen; }
            set { _filetoopen = value;}
        }
        /// <summary>
        /// Check if the file exists
        /// </summary>
        private bool FileExists
        {
            get { return _fileexists; }
            set { _fileexists = value; }
        }

        public elWebbrowser()
        {
            InitializeComponent();
        }

        private void elWebbrowser_Shown(object sender, EventArgs e)
        {
            // FileToOpen must be set before the form is shown. If it names no existing file,
            // including the empty default, the user is asked to pick one.
            if (File.Exists(FileToOpen))
            {
                this.WebPage.Navigate(FileToOpen);
            }
            else
            {
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.InitialDirectory = Directory.GetCurrentDirectory();
                    // If the picker is cancelled, the browser stays empty and the form stays open.
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        this.WebPage.Navigate(dialog.FileName);
                    }
                }
            }
        }
    }
}
