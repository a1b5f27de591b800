using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Omega.Launcher.Source_files;
using Stubs;

namespace Omega.Launcher.Tests
{
    /// <summary>
    /// Starts the update server stand-in on a free port, serving a copy of its files in a temporary
    /// folder, and points Globals at it.
    /// </summary>
    sealed class Server : IDisposable
    {
        public readonly string Folder = TempFolder();
        public readonly int Port;
        private readonly HttpListener listener;

        public Server()
        {
            CopyFolder(RepoPath("stubs/UpdateServer/www"), Folder);
            // Mono's WebBrowser never finishes the HTML to RTF conversion, so the main window gets
            // an empty changelog.
            File.WriteAllText(Path.Combine(Folder, "changelog", "changelog.txt"), "");
            Port = FreePort();
            listener = UpdateServer.Start(Port, Folder);
            Globals.UpdateUrl = $"http://127.0.0.1:{Port}/";
            Globals.launcherUpdate = Globals.UpdateUrl + "launcher/version";
            Globals.clientName = "omega";
            Globals.calendarUrl = Globals.UpdateUrl + "launcher/calendar";
        }

        public static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public string ClientFile(string name) => Path.Combine(Folder, "client", name);

        public static string TempFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// A path in the repository, found from the test's build folder
        /// </summary>
        public static string RepoPath(string path)
        {
            var folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(folder.FullName, "stubs")))
                folder = folder.Parent;
            return Path.Combine(folder.FullName, path);
        }

        public static void CopyFolder(string from, string to)
        {
            foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                string target = Path.Combine(to, file.Substring(from.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target, true);
            }
        }

        public void Dispose()
        {
            listener.Stop();
            Directory.Delete(Folder, true);
        }
    }
}
