/*
 * These end-to-end tests check the client file check and update against a local Server. One
 * downloads only the changed or missing files and leaves the current one untouched. Another, with
 * nothing outdated, goes straight to Play and checks that Play rewrites the client config and
 * starts the client. Others cover an unavailable file list and the CRC-32 value of a known input.
 */
using System;
using System.IO;
using Omega.Launcher.Source_files;
using Xunit;

namespace Omega.Launcher.Tests
{
    public class ClientUpdateTests
    {
        /// <summary>
        /// Points at the data folder inside the test assembly's base directory, which is also the
        /// launcher's basePath because the launcher runs in the test process.
        /// </summary>
        private static readonly string dataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");

        /// <summary>
        /// Copies the server's client files beside the launcher; unless allCurrent, monsters.txt
        /// then differs and version.txt is missing, so only items.txt is current
        /// </summary>
        private static void PrepareClient(Server server, bool allCurrent)
        {
            // Deleted first so files left by an earlier test cannot make a file look current.
            if (Directory.Exists(dataFolder))
                Directory.Delete(dataFolder, true);
            Server.CopyFolder(Path.Combine(server.Folder, "client", "data"), dataFolder);
            if (!allCurrent)
            {
                File.WriteAllText(Path.Combine(dataFolder, "monsters.txt"), "monstro=antigo\n");
                File.Delete(Path.Combine(dataFolder, "version.txt"));
            }
        }

        [Fact]
        public void UpdateDownloadsTheOutdatedFilesThenOffersPlay()
        {
            using (var server = new Server())
            {
                PrepareClient(server, allCurrent: false);
                string current = Path.Combine(dataFolder, "items.txt");
                // An old timestamp on the current file lets the test prove later that the update
                // did not rewrite it.
                File.SetLastWriteTimeUtc(current, new DateTime(2020, 1, 1));

                using (var launcher = new Launcher())
                {
                    var main = launcher.Main;
                    Launcher.WaitFor(() => launcher.On(() => main.btnUpdate.Visible));
                    // Two files are outdated: the changed monsters.txt and the missing
                    // version.txt.
                    Assert.Equal(Texts.GetText("OUTDATED", 2), launcher.On(() => main.Status.Text));
                    Assert.False(launcher.On(() => main.btnPlay.Visible));

                    launcher.On(main.btnUpdate.PerformClick);
                    Launcher.WaitFor(() => launcher.On(() => main.btnPlay.Visible));
                    // The overall bar must reach exactly 100 after the last file.
                    Assert.Equal(100, launcher.On(() => main.completeProgress.Value));
                }

                foreach (string name in new[] { "items.txt", "monsters.txt", "version.txt" })
                    Assert.Equal(Common.GetHash(server.ClientFile("data/" + name)), Common.GetHash(Path.Combine(dataFolder, name)));
                Assert.Equal(new DateTime(2020, 1, 1), File.GetLastWriteTimeUtc(current));
            }
        }

        [Fact]
        public void NothingOutdatedGoesStraightToPlay_AndPlayRewritesTheConfigAndStartsTheClient()
        {
            string basePath = AppDomain.CurrentDomain.BaseDirectory;
            // Stub game files are copied beside the launcher, and client.log is removed so that
            // its appearance shows the client was started.
            Server.CopyFolder(Server.RepoPath("stubs/game"), basePath);
            File.Delete(Path.Combine(basePath, "client.log"));

            using (var server = new Server())
            {
                PrepareClient(server, allCurrent: true);
                using (var launcher = new Launcher())
                {
                    var main = launcher.Main;
                    Launcher.WaitFor(() => launcher.On(() => main.btnPlay.Visible));
                    // With nothing outdated, both the update button and the status text stay
                    // hidden.
                    Assert.False(launcher.On(() => main.btnUpdate.Visible || main.Status.Visible));

                    launcher.On(main.btnPlay.PerformClick);
                    Launcher.WaitFor(() => File.Exists(Path.Combine(basePath, "client.log")));
                }
                string config = File.ReadAllText(Path.Combine(basePath, "conf", "config.ini"));
                Assert.Contains($"site=http://127.0.0.1:{server.Port}/\n", config);
                // The site line carries the port, and no form of the address without a port is
                // left.
                Assert.DoesNotContain("127.0.0.1/", config);
            }
        }

        [Fact]
        public void ListThatCannotBeHadLeavesAnErrorAndNoPlay()
        {
            using (var server = new Server())
            {
                // The test expects that, without the client folder, the list download fails.
                Directory.Delete(Path.Combine(server.Folder, "client"), true);
                using (var launcher = new Launcher())
                {
                    var main = launcher.Main;
                    Launcher.WaitFor(() => launcher.On(() => main.Status.Text) == Texts.GetText("LISTERROR"));
                    Assert.False(launcher.On(() => main.btnPlay.Visible || main.btnUpdate.Visible));
                }
            }
        }

        [Fact]
        public void GetHashIsTheStandardCrc32()
        {
            string file = Path.Combine(Server.TempFolder(), "check.txt");
            File.WriteAllText(file, "123456789");
            // "123456789" is the standard CRC-32 check input; its result is written as lowercase
            // hex.
            Assert.Equal("cbf43926", Common.GetHash(file));
        }
    }
}
