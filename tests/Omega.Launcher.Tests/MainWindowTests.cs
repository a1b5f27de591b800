/*
 * These tests check main-window behaviour that needs no client files. With an empty changelog, its
 * fixed message is shown. The assets button swaps the assets folder with assets_original, keeping
 * the displaced one as assets_opacidade, and a second click swaps them back. With nothing to swap
 * in, the folder stays where it is and an error window is shown.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Omega.Launcher.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void EmptyChangelogGivesItsMessage()
        {
            using (new Server())
            using (var launcher = new Launcher())
                Launcher.WaitFor(() => launcher.On(() => launcher.Main.richChangelog.Text) == "Não foi possível carregar o changelog. Verifique a conexão ou a URL.");
        }

        [Fact]
        public void AssetsControlSwapsTheTwoFolders()
        {
            string basePath = AppDomain.CurrentDomain.BaseDirectory;
            // All three folders are removed first, so earlier tests' leftovers cannot change how
            // the swap turns out.
            foreach (string name in new[] { "assets", "assets_original", "assets_opacidade" })
                if (Directory.Exists(Path.Combine(basePath, name)))
                    Directory.Delete(Path.Combine(basePath, name), true);
            Directory.CreateDirectory(Path.Combine(basePath, "assets"));
            File.WriteAllText(Path.Combine(basePath, "assets", "opacidade.txt"), "");
            Directory.CreateDirectory(Path.Combine(basePath, "assets_original"));
            File.WriteAllText(Path.Combine(basePath, "assets_original", "original.txt"), "");

            using (new Server())
            using (var launcher = new Launcher())
            {
                // The first click moves assets to assets_opacidade and assets_original to assets.
                launcher.On(launcher.Main.btnAssets.PerformClick);
                Assert.True(File.Exists(Path.Combine(basePath, "assets_opacidade", "opacidade.txt")));
                Assert.True(File.Exists(Path.Combine(basePath, "assets", "original.txt")));
                Assert.False(Directory.Exists(Path.Combine(basePath, "assets_original")));

                // A second click swaps them back.
                launcher.On(launcher.Main.btnAssets.PerformClick);
                Assert.True(File.Exists(Path.Combine(basePath, "assets", "opacidade.txt")));
                Assert.True(File.Exists(Path.Combine(basePath, "assets_original", "original.txt")));
                Assert.False(Directory.Exists(Path.Combine(basePath, "assets_opacidade")));

                // With nothing to swap in, assets stays where it is and an error is shown.
                Directory.Delete(Path.Combine(basePath, "assets_original"), true);
                // BeginInvoke queues the click without waiting, because the error box's modal loop
                // keeps the click from returning until the box is closed.
                IAsyncResult click = launcher.Main.BeginInvoke(new Action(launcher.Main.btnAssets.PerformClick));
                Form error = null;
                // The error box is found by its window title, "Error".
                Launcher.WaitFor(() => (error = launcher.On(() => Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Text == "Error"))) != null);
                launcher.On(error.Close);
                // The click returns once the message's own loop has ended; a window closed before
                // then would stay open.
                launcher.Main.EndInvoke(click);
                // After the failed swap, the original assets folder is still in place.
                Assert.True(File.Exists(Path.Combine(basePath, "assets", "opacidade.txt")));
            }
        }
    }
}
