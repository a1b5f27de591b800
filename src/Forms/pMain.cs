using System;
using System.Windows.Forms;
using Omega.Launcher.Source_files;

namespace Omega.Launcher.Forms
{
    public partial class pMain : Form
    {
        public pMain()
        {
            InitializeComponent();
            clsProcessImages.ApplyMagentaTransparentShape(this);
        }

        public void showPlay(bool show)
        {
            btnPlay.Visible = show;
        }

        public void showUpdate(bool show)
        {
            btnUpdate.Visible = show;
        }

        public void showStatus(bool show)
        {
            Status.Visible = show;
        }

        public void showDownload(bool show)
        {
            completeProgress.Visible = show;
            completeProgressText.Visible = show;
            currentProgress.Visible = show;
        }

        /// <summary>
        /// Shows that the launcher is busy until the next progress value comes
        /// </summary>
        public void showBuffering()
        {
            currentProgress.Style = ProgressBarStyle.Marquee;
        }

        /// <summary>
        /// Update the progress bar of the current file
        /// </summary>
        public void updProgess(int value, int speed)
        {
            currentProgress.Style = ProgressBarStyle.Continuous;
            currentProgress.Value = value;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
