// Stand-in for the launcher's update server, which can't be had here. It serves the folder www/
// beside it over HTTP:
//   /filelist.txt              one line per file under www/client/: "path<TAB>crc32", built on each request
//   /client/..., /changelog/... the files under www/
//   /launcher/version?client=N the newest launcher version and file of client N, from www/launcher.json
//   /launcher/calendar         the calendar server's event list, from www/calendar.json
// Anything else is 404; a request that fails (a missing folder, say) is 500. Run: mono UpdateServer.exe [port] (default 8085).
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Force.Crc32;
using Newtonsoft.Json.Linq;

namespace Stubs
{
    public static class UpdateServer
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8085;
            Start(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "www"));
            Console.WriteLine($"Update server stand-in on http://127.0.0.1:{port}/");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Starts serving folder on 127.0.0.1:port; stop it with the listener's Stop
        /// </summary>
        public static HttpListener Start(int port, string folder)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (Exception) { return; }
                    ThreadPool.QueueUserWorkItem(_ => Handle(context, folder));
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private static void Handle(HttpListenerContext context, string folder)
        {
            string path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath);
            byte[] body = null;
            int status = 200;
            try
            {
                if (path == "/filelist.txt")
                    body = Encoding.UTF8.GetBytes(FileList(Path.Combine(folder, "client")));
                else if (path == "/launcher/version")
                    body = Encoding.UTF8.GetBytes(LauncherVersion(folder, context.Request.QueryString["client"]));
                else if (path == "/launcher/calendar")
                    body = File.ReadAllBytes(Path.Combine(folder, "calendar.json"));
                else if (path.StartsWith("/client/") || path.StartsWith("/changelog/"))
                {
                    string file = Path.Combine(folder, path.Substring(1));
                    if (File.Exists(file))
                        body = File.ReadAllBytes(file);
                }
                if (body == null)
                    status = 404;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"{path}: {ex.Message}");
                status = 500;
                body = null;
            }

            using (var response = context.Response)
            {
                response.StatusCode = status;
                if (body != null)
                {
                    response.ContentLength64 = body.Length;
                    response.OutputStream.Write(body, 0, body.Length);
                }
            }
        }

        private static string FileList(string clientFolder)
        {
            var list = new StringBuilder();
            foreach (string file in Directory.GetFiles(clientFolder, "*", SearchOption.AllDirectories))
            {
                string name = file.Substring(clientFolder.Length + 1).Replace('\\', '/');
                using (var crc = new Crc32Algorithm())
                using (var stream = File.OpenRead(file))
                    list.Append(name).Append('\t').Append(BitConverter.ToString(crc.ComputeHash(stream)).Replace("-", "").ToLower()).Append('\n');
            }
            return list.ToString();
        }

        private static string LauncherVersion(string folder, string client)
        {
            JObject clients = JObject.Parse(File.ReadAllText(Path.Combine(folder, "launcher.json")));
            JToken newest = client == null ? null : clients[client];
            if (newest == null)
                return new JObject { ["status"] = "error", ["message"] = $"Cliente desconhecido: {client}" }.ToString();
            return new JObject { ["status"] = "success", ["version"] = newest["version"], ["filename"] = newest["filename"] }.ToString();
        }
    }
}
