using System;
using System.Windows.Forms;
using Omega.Launcher.Properties;
using Omega.Launcher.Source_files;

namespace Omega.Launcher.Forms
{
    public partial class Splash : Form
    {
        /// <summary>
        /// Game server address that the client's conf/config.ini names
        /// </summary>
        public static string connectIp = Settings.Default.ip_game;

        public Splash()
        {
            InitializeComponent();
        }

        private async void Splash_Shown(object sender, EventArgs e)
        {
            await Common.CheckVersionAsync();

            Globals.pForm = new pMain();
            // Closing the main window closes the Splash, which ends the program.
            Globals.pForm.FormClosed += (s, args) => Close();
            Globals.pForm.Show();
            Hide();
        }
    }
}
