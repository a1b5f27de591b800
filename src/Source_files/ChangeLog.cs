/*
 * Loads the changelog text from the update server into a RichTextBox. The downloaded HTML is
 * rendered in an off-screen WebBrowser and copied through the clipboard to get RTF. If no RTF
 * comes back, the raw text is shown; if the download fails, an error message is shown instead.
 */
using System;
using System.Windows.Forms;
using System.Net.Http;
using System.Threading.Tasks;

namespace Omega.Launcher.Source_files
{
    class ChangeLog
    {
        /// <summary>
        /// Built from Globals.UpdateUrl with nothing inserted before 'changelog/', so that value
        /// needs its own trailing slash.
        /// </summary>
        private string ChangelogUrl = $"{Globals.UpdateUrl}changelog/changelog.txt";


        public async Task CarregarChangelog(RichTextBox richChangelogControl)
        {
            string htmlContent = await DownloadHtml(ChangelogUrl);

            // On failure, DownloadHtml has already shown its own error box and returned an empty
            // string. So this branch covers both a failed download and an empty file.
            if (string.IsNullOrEmpty(htmlContent))
            {
                richChangelogControl.Text = "Não foi possível carregar o changelog. Verifique a conexão ou a URL.";
                return;
            }

            string rtfContent = await HtmlToRtfViaWebBrowser(htmlContent);

            if (!string.IsNullOrEmpty(rtfContent))
            {
                richChangelogControl.Rtf = rtfContent;
            }
            else
            {
                richChangelogControl.Text = htmlContent;
            }
        }

        private async Task<string> DownloadHtml(string url)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    client.Timeout = TimeSpan.FromSeconds(15);
                    client.DefaultRequestHeaders.Add("User-Agent", "Omega Launcher");

                    // A non-success status throws HttpRequestException, which is caught below. A
                    // 15-second timeout surfaces as a cancellation exception and reaches the
                    // general handler.
                    return await client.GetStringAsync(url);
                }
            }
            catch (HttpRequestException httpEx)
            {
                MessageBox.Show($"Erro ao acessar a URL ({url}): {httpEx.Message}", "Erro de Conexão", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return string.Empty;
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Erro inesperado ao baixar o arquivo: {ex.Message}");
                return string.Empty;
            }
        }

        private async Task<string> HtmlToRtfViaWebBrowser(string htmlContent) 
        {
            // Off the UI thread, the work is sent to the first open form's thread with a blocking
            // Invoke. That Invoke runs inside Task.Run, so the calling thread only awaits it.
            if (Application.OpenForms.Count > 0 && Application.OpenForms[0].InvokeRequired)
            {
                return (string)await Task.Run(() => Application.OpenForms[0].Invoke(new Func<string>(() => ConvertHtmlOnUIThread(htmlContent))));
            }
            else
            {
                return ConvertHtmlOnUIThread(htmlContent);
            }
        }

        private string ConvertHtmlOnUIThread(string htmlContent)
        {
            WebBrowser webBrowser = new WebBrowser();
            string rtfContent = string.Empty;

            webBrowser.DocumentText = $"<html><body>{htmlContent}</body></html>";

            // DocumentText loads asynchronously, so messages are pumped until the browser reports
            // Complete.
            while (webBrowser.ReadyState != WebBrowserReadyState.Complete)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }

            try
            {
                // Copying overwrites whatever the user had on the clipboard. The finally block
                // clears the clipboard afterwards, even when the copy fails.
                webBrowser.Document.ExecCommand("SelectAll", false, null);
                webBrowser.Document.ExecCommand("Copy", false, null);

                if (Clipboard.ContainsData(DataFormats.Rtf))
                {
                    rtfContent = Clipboard.GetData(DataFormats.Rtf) as string;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Erro na conversão WebBrowser: " + ex.Message);
            }
            finally
            {
                Clipboard.Clear();
                webBrowser.Dispose();
            }

            return rtfContent;
        }
    }
}
