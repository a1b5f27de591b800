/*
 * Static helpers used by the launcher's forms. They write status text and progress into the form
 * held in Globals.pForm, switch its play, update and download areas, and compute CRC32 file
 * hashes. They also check the server for a newer launcher and hand off to an external updater, and
 * swap the assets folder with an alternate copy. Every UI helper needs Globals.pForm to be
 * assigned. Only EnableStart marshals to the UI thread itself.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Forms;
using Force.Crc32;
using Newtonsoft.Json;
using Omega.Launcher.Forms;


namespace Omega.Launcher.Source_files
{
    class Common
    {
        /// <summary>
        /// Change the status of the task
        /// </summary>
        public static void ChangeStatus(string key, params string[] arguments)
        {
            Globals.pForm.Status.Text = Texts.GetText(key, arguments);
        }

        /// <summary>
        /// Update the complete progress bar
        /// </summary>
        public static void UpdateCompleteProgress(long value)
        {
            // Values outside 0..100 are ignored rather than clamped; for example, 101 leaves the
            // bar unchanged.
            if (value < 0 || value > 100)
                return;
            Globals.pForm.completeProgress.Value = (int)value;
            Globals.pForm.completeProgressText.Text = Texts.GetText("COMPLETEPROGRESS", value);
        }

        /// <summary>
        /// Update the current progress bar
        /// </summary>
        public static void UpdateCurrentProgress(int value, double speed = 0)
        {
            if (value < 0 || value > 100)
                return;
            Globals.pForm.updProgress(value, 0);
        }


        public static void DisableStart()
        {
            Globals.pForm.showPlay(false);
        }

        public static void ShowBuffering()
        {
            Globals.pForm.showBuffering();
        }

        /// <summary>
        /// Get the checksum for any single file
        /// </summary>

        public static string GetHash(string name)
        {
            // Returns an empty string both for a null or empty path and for any read failure
            // (after showing an error box), so callers can't tell the two apart.
            if (string.IsNullOrEmpty(name))
                return string.Empty;
            try
            {
                using (Crc32Algorithm crc = new Crc32Algorithm())
                {
                    using (var stream = File.OpenRead(name))
                    {
                        // The CRC bytes are joined with dashes, which are then stripped and
                        // lowercased. For example, bytes 0A 1B 2C 3D give "0A-1B-2C-3D" and then
                        // "0a1b2c3d".
                        string hash = BitConverter.ToString(crc.ComputeHash(stream))
                            .Replace("-", "")
                            .ToLower();

                        Console.WriteLine($"Calculado hash para {name}: {hash}");
                        return hash;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Erro ao calcular hash de {name}: {ex.Message}", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return string.Empty;
            }
        }

        public static async Task CheckVersionAsync()
        {
            Version localVersion = Assembly.GetExecutingAssembly().GetName().Version;
            string url = $"{Globals.launcherUpdate}?client={Globals.clientName}";

            try
            {
                using (var httpClient = new HttpClient())
                {
                    string jsonResponse = await httpClient.GetStringAsync(url);
                    dynamic apiResponse = JsonConvert.DeserializeObject(jsonResponse);

                    // The JSON is read dynamically through its status, version, filename and
                    // message fields. A missing or malformed version throws and is only logged by
                    // the catch below.
                    if (apiResponse.status == "success")
                    {
                        Version updaterVersion = new Version((string)apiResponse.version);
                        string fileName = apiResponse.filename;

                        if (updaterVersion > localVersion)
                        {
                            Console.WriteLine($"Nova versão disponível: {updaterVersion} → Atualizando...");

                            // Double quotes are removed so the file name can't close the quoted
                            // /ln argument early.
                            string safeFileName = (fileName ?? string.Empty).Replace("\"", "");
                            string args = $"/n {Globals.clientName} /ln \"{safeFileName}\"";

                            // The runas verb with UseShellExecute requests an elevated start. If
                            // the user declines, Process.Start throws, the error is only logged,
                            // and the launcher keeps running. Otherwise the launcher exits with
                            // code 0 without waiting for the updater.
                            Process.Start(new ProcessStartInfo
                            {
                                FileName = "UpdateLauncher.exe",
                                Arguments = args,
                                UseShellExecute = true,
                                Verb = "runas"
                            });
                            Environment.Exit(0);
                        }
                        else
                        {
                            Console.WriteLine($"Launcher está atualizado. Versão atual: {localVersion}");
                        }
                    }
                    else
                    {
                        Console.WriteLine("Erro: " + apiResponse.message);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Erro ao verificar atualização: " + ex.Message);
            }
        }

        public static void EnableStart()
        {
            // Invoke blocks until the form's UI thread has run the lambda, so this method can be
            // called from a background thread.
            Globals.pForm.Invoke(new Action(() =>
            {
                Globals.pForm.showPlay(true);
                Globals.pForm.showUpdate(false);
                Globals.pForm.showStatus(false);
                Globals.pForm.showDownload(false);

            }));
        }


        public static void ToggleAssetsFolder()
        {
            string basePath = AppDomain.CurrentDomain.BaseDirectory;
            string assetsPath = Path.Combine(basePath, "assets");
            string originalPath = Path.Combine(basePath, "assets_original");
            string opacidadePath = Path.Combine(basePath, "assets_opacidade");
            // Swaps back and forth: whichever of the two is beside assets is swapped in.
            string swapInPath = Directory.Exists(originalPath) ? originalPath : opacidadePath;
            string swapOutPath = swapInPath == originalPath ? opacidadePath : originalPath;

            try
            {
                if (!Directory.Exists(assetsPath) || !Directory.Exists(swapInPath))
                {
                    MessageBox.Show("Assets folder not found.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Order matters: assets is first renamed to the free name, then the alternate
                // takes its place. For example, with assets_original present, assets becomes
                // assets_opacidade and assets_original becomes assets; the next call reverses
                // this.
                Directory.Move(assetsPath, swapOutPath);

                Directory.Move(swapInPath, assetsPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


    }
}
