/*
 * Checks that once start-up is over, Globals.pForm holds the launcher's main window, which is
 * visible and has a shaped Region.
 */
using Omega.Launcher.Source_files;
using Xunit;

namespace Omega.Launcher.Tests
{
    public class StartTests
    {
        [Fact]
        public void SplashEndsWithTheMainWindowOpen()
        {
            using (new Server())
            using (var launcher = new Launcher())
            {
                Assert.Same(Globals.pForm, launcher.Main);
                Assert.True(launcher.On(() => launcher.Main.Visible && launcher.Main.Region != null));
            }
        }
    }
}
