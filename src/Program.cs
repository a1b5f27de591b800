/*
 * Starts the launcher. It sets the WinForms rendering defaults and shows any unhandled exception
 * in a message box before ending the process. It then runs Splash as the main form, so the app
 * lasts as long as Splash is open.
 */
using System;
using System.Windows.Forms;
using Omega.Launcher.Forms;

namespace Omega.Launcher
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // CatchException sends exceptions raised on the UI thread to ThreadException below
            // instead of the default dialog. This must be set before any window is created.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);

            Application.ThreadException += (sender, e) =>
            {
                MessageBox.Show($"Erro não tratado: {e.Exception.Message}", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            };

            AppDomain.CurrentDomain.UnhandledException += (sender, e) =>
            {
                MessageBox.Show($"Erro fatal: {e.ExceptionObject}", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(1);
            };

            Application.Run(new Splash());
        }

    }
}
