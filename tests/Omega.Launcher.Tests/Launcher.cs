using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Omega.Launcher.Forms;
using Omega.Launcher.Source_files;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Omega.Launcher.Tests
{
    /// <summary>
    /// Runs the Splash as Program.Main runs it, on the tests' UI thread, and waits for the main window.
    /// </summary>
    sealed class Launcher : IDisposable
    {
        // One UI thread serves every run: Mono's WindowsFormsSynchronizationContext posts to the
        // first thread that used it, so awaits on a later thread would never come back.
        private static readonly BlockingCollection<Action> uiWork = StartUiThread();
        private readonly ManualResetEventSlim ended = new ManualResetEventSlim();

        private static BlockingCollection<Action> StartUiThread()
        {
            var work = new BlockingCollection<Action>();
            var thread = new Thread(() =>
            {
                foreach (Action action in work.GetConsumingEnumerable())
                    action();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            return work;
        }

        public Launcher()
        {
            Globals.pForm = null;
            uiWork.Add(() =>
            {
                Application.Run(new Splash());
                ended.Set();
            });
            WaitFor(() => Globals.pForm != null && Globals.pForm.IsHandleCreated && On(() => Main.Visible));
            // The window's opening work ends with the changelog; a continuation left over after
            // the window closes would run, and fail, in the next test's run.
            WaitFor(() => On(() => Main.richChangelog.Text) != "");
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
            // Closes what the run opened too, such as the calendar, as the end of the process would.
            On(() =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    form.Close();
            });
            Assert.True(ended.Wait(10000));
        }
    }
}
