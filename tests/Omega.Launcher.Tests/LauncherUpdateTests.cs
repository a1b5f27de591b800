/*
 * These tests cover the launcher's self-update check. The first runs the built launcher as its own
 * process, with its config pointed at a local server that advertises a new version. It then
 * expects a stub UpdateLauncher to be started with the client name and archive name. The second
 * checks that an unknown client name is reported on the console while the launcher keeps running.
 */
using System;
using System.Diagnostics;
using System.IO;
using Omega.Launcher.Source_files;
using Xunit;

namespace Omega.Launcher.Tests
{
    public class LauncherUpdateTests
    {
        [Fact]
        public void NewerVersionStartsUpdateLauncherAndEndsTheLauncher()
        {
            using (var server = new Server())
            {
                // Advertises version 1.0.1 and its archive under the name omega.
                File.WriteAllText(Path.Combine(server.Folder, "launcher.json"), "{ \"omega\": { \"version\": \"1.0.1\", \"filename\": \"Omega 1.0.1.zip\" } }");

                // The built launcher runs as its own process, with its addresses pointed at the server.
                string folder = Server.TempFolder();
                string basePath = AppDomain.CurrentDomain.BaseDirectory;
                foreach (string file in Directory.GetFiles(basePath, "*.dll"))
                    File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
                File.Copy(Path.Combine(basePath, "Omega.Launcher.exe"), Path.Combine(folder, "Omega.Launcher.exe"));
                // Replaces the default address in the copied config with the test server's port.
                File.WriteAllText(Path.Combine(folder, "Omega.Launcher.exe.config"),
                    File.ReadAllText(Path.Combine(basePath, "Omega.Launcher.exe.config")).Replace("127.0.0.1:8085", "127.0.0.1:" + server.Port));
                File.Copy(Server.RepoPath("stubs/UpdateLauncher.exe"), Path.Combine(folder, "UpdateLauncher.exe"));

                // The launcher runs under mono in a separate process, because it is expected to
                // end itself after starting the updater.
                var launcher = Process.Start(new ProcessStartInfo("mono", "Omega.Launcher.exe") { WorkingDirectory = folder, UseShellExecute = false });
                Assert.True(launcher.WaitForExit(60000));
                string log = Path.Combine(folder, "UpdateLauncher.log");
                Launcher.WaitFor(() => File.Exists(log));
                // The stub records its arguments: /n and the client name, then /ln and the archive
                // file name.
                Assert.Equal("/n omega /ln Omega 1.0.1.zip", File.ReadAllText(log).Trim());
            }
        }

        [Fact]
        public void UnknownClientGetsTheErrorAndTheLauncherGoesOn()
        {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                using (new Server())
                {
                    // Set before the launcher starts, so the version check runs with a name the
                    // server does not know.
                    Globals.clientName = "desconhecido";
                    using (new Launcher())
                        Assert.Contains("Erro: Cliente desconhecido: desconhecido", output.ToString());
                }
            }
            finally
            {
                // Restores the real console even if the assertion fails.
                Console.SetOut(console);
            }
        }
    }
}
