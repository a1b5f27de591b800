using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Omega.Launcher.Forms;
using Omega.Launcher.Source_files;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Omega.Launcher.Tests
{
    /// <summary>
    /// Runs the Splash as Program.Main runs it, on a UI thread of its own, and waits for the main window.
    /// </summary>
    sealed class Launcher : IDisposable
    {
        private readonly Thread thread;

        public Launcher()
        {
            Globals.pForm = null;
            thread = new Thread(() => Application.Run(new Splash()));
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            WaitFor(() => Globals.pForm != null && Globals.pForm.Visible);
        }

        public pMain Main => Globals.pForm;

        public T On<T>(Func<T> action) => (T)Main.Invoke(action);

        public void On(Action action) => Main.Invoke(action);

        public static void WaitFor(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(20), "timed out");
                Thread.Sleep(50);
            }
        }

        public void Dispose()
        {
            On(Main.Close);
            Assert.True(thread.Join(10000));
        }
    }
}
