using System.Configuration;
using Omega.Launcher.Forms;

namespace Omega.Launcher.Source_files
{
    static class Globals
    {
        /// <summary>
        /// The main window, set when the Splash creates it
        /// </summary>
        public static pMain pForm;

        /// <summary>
        /// Base address of the update server, ending in "/"
        /// </summary>
        public static string UpdateUrl = ConfigurationManager.AppSettings["UpdateUrl"];

        /// <summary>
        /// Address of the launcher version API
        /// </summary>
        public static string launcherUpdate = ConfigurationManager.AppSettings["launcherUpdate"];

        /// <summary>
        /// Name of the client that the launcher version API is asked about
        /// </summary>
        public static string clientName = ConfigurationManager.AppSettings["clientName"];

        /// <summary>
        /// Address of the calendar server's event list
        /// </summary>
        public static string calendarUrl = ConfigurationManager.AppSettings["calendarUrl"];
    }
}
