/*
 * On first showing, the main window downloads a tab-separated list of relative paths and CRCs from
 * the update address and compares each entry with the file beside the launcher. If every file
 * matches, start is enabled; otherwise the update button appears and the status gives the count of
 * outdated files. The update click then downloads each listed file from the server's client
 * folder, in order, while reporting per-file and overall progress. Play points the client's config
 * at the update server's host and port, then starts the client executable. The public show and
 * progress methods switch single controls and keep no state of their own.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using Omega.Launcher.Properties;
using Omega.Launcher.Source_files;

namespace Omega.Launcher.Forms
{
    public partial class pMain : Form
    {
        private readonly string basePath = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Filled by CheckFiles and read by btnUpdate_Click; nothing here clears it, so it depends
        /// on the check running once per window.
        /// </summary>
        private readonly List<string> outdatedFiles = new List<string>();

        public pMain()
        {
            InitializeComponent();
            clsProcessImages.ApplyMagentaTransparentShape(this);
        }

        private async void pMain_Shown(object sender, EventArgs e)
        {
            // The changelog loads only after the file check has finished, and it still loads when
            // the check returns early after a list error.
            await CheckFiles();
            await new ChangeLog().CarregarChangelog(richChangelog);
        }

        /// <summary>
        /// Compare the server's file list with the files beside the launcher
        /// </summary>
        private async Task CheckFiles()
        {
            // Start is disabled and the marquee is shown before the network call, so neither play
            // nor update can be used while the list is pending.
            Common.DisableStart();
            Common.ShowBuffering();
            Common.ChangeStatus("CHECKING");

            string list;
            try
            {
                using (var client = new WebClient())
                    list = await client.DownloadStringTaskAsync(Globals.UpdateUrl + "filelist.txt");
            }
            catch (WebException)
            {
                Common.ChangeStatus("LISTERROR");
                return;
            }

            // Each line: path relative to the launcher's folder, a tab, and the file's CRC.
            foreach (string line in list.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Trim strips a trailing '\r' from CRLF lists. Each line must hold a tab, because
                // parts[1] is read without a check.
                string[] parts = line.Trim().Split('\t');
                string localFile = Path.Combine(basePath, parts[0]);
                // A missing file counts as outdated without being hashed. The CRC is compared as a
                // string, so the list's case has to match GetHash's output, which is lowercase hex
                // such as "cbf43926".
                if (!File.Exists(localFile) || Common.GetHash(localFile) != parts[1])
                    outdatedFiles.Add(parts[0]);
            }

            // Nothing outdated: start is enabled and the update button stays hidden.
            if (outdatedFiles.Count == 0)
            {
                Common.EnableStart();
                return;
            }
            showUpdate(true);
            // With two outdated files, for example, the "OUTDATED" text gets "2".
            Common.ChangeStatus("OUTDATED", outdatedFiles.Count.ToString());
        }

        private async void btnUpdate_Click(object sender, EventArgs e)
        {
            // Hiding the button first keeps a second click from starting a parallel pass over the
            // same list.
            showUpdate(false);
            for (int i = 0; i < outdatedFiles.Count; i++)
            {
                string localFile = Path.Combine(basePath, outdatedFiles[i]);
                // Creates any missing parent folders for nested paths such as data/items.txt, and
                // does nothing when they already exist.
                Directory.CreateDirectory(Path.GetDirectoryName(localFile));
                Common.ChangeStatus("DOWNLOADING", outdatedFiles[i]);
                Common.ShowBuffering();
                using (var client = new WebClient())
                {
                    client.DownloadProgressChanged += (s, args) => Common.UpdateCurrentProgress(args.ProgressPercentage);
                    // Each file is fetched from UpdateUrl + "client/" + its relative path and
                    // overwrites the local copy. The await keeps downloads one at a time.
                    await client.DownloadFileTaskAsync(Globals.UpdateUrl + "client/" + outdatedFiles[i], localFile);
                }
                // The overall percentage uses long arithmetic. With 3 files it goes 100/3 = 33,
                // then 200/3 = 66, then 300/3 = 100.
                Common.UpdateCompleteProgress((i + 1) * 100L / outdatedFiles.Count);
            }
            Common.EnableStart();
        }

        private void btnPlay_Click(object sender, EventArgs e)
        {
            // Point the client's config at this launcher's server: its host and port.
            clsConfigEditor.ChangeSite(new Uri(Globals.UpdateUrl).Authority + "/");
            // The client starts with the launcher's folder as its working directory, whatever
            // folder the launcher itself was started from.
            Process.Start(new ProcessStartInfo(Path.Combine(basePath, Settings.Default.clientExe)) { WorkingDirectory = basePath });
            // When the closeClient setting is on, the launcher closes once the client has been
            // started.
            if (Settings.Default.closeClient)
                Close();
        }

        public void showPlay(bool show)
        {
            btnPlay.Visible = show;
        }

        public void showUpdate(bool show)
        {
            btnUpdate.Visible = show;
        }

        public void showStatus(bool show)
        {
            Status.Visible = show;
        }

        /// <summary>
        /// The overall bar, its text and the per-file bar always appear or hide together.
        /// </summary>
        public void showDownload(bool show)
        {
            completeProgress.Visible = show;
            completeProgressText.Visible = show;
            currentProgress.Visible = show;
        }

        /// <summary>
        /// Shows that the launcher is busy until the next progress value comes
        /// </summary>
        public void showBuffering()
        {
            currentProgress.Style = ProgressBarStyle.Marquee;
        }

        /// <summary>
        /// Update the progress bar of the current file
        /// </summary>
        public void updProgress(int value, int speed)
        {
            // Switches back from the marquee set by showBuffering. The value must lie in the bar's
            // range, which is 0 to 100 by default.
            currentProgress.Style = ProgressBarStyle.Continuous;
            currentProgress.Value = value;
        }

        private void btnCalendar_Click(object sender, EventArgs e)
        {
            // Each click opens another calendar window that is shown without an owner.
            new pCalendar().Show();
        }

        private void btnAssets_Click(object sender, EventArgs e)
        {
            Common.ToggleAssetsFolder();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
