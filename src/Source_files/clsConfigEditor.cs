/*
 * Rewrites conf/config.ini beside the executable, replacing every occurrence of Splash.connectIp
 * plus a slash with the given text. A missing file or any I/O error is only logged to the console.
 */
using System;
using System.IO;
using Omega.Launcher.Forms;

namespace Omega.Launcher.Source_files
{
    public class clsConfigEditor
    {
        public static void ChangeSite(string novoSite)
        {
            string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "conf/config.ini");

            if (!File.Exists(filePath))
            {
                Console.WriteLine("Arquivo config.ini não encontrado.");
                return;
            }

            try 
            {
                string conteudo = File.ReadAllText(filePath);

                // The trailing slash is part of the match and is not added back, so novoSite must
                // include one if one is needed.
                string buscar = Splash.connectIp + "/";

                string novoConteudo = conteudo.Replace(buscar, novoSite);

                File.WriteAllText(filePath, novoConteudo);

                Console.WriteLine("Substituição concluída com sucesso!");
            }
            catch (Exception ex)
            {
                Console.WriteLine("Erro ao alterar o arquivo: " + ex.Message);
            }
        }
    }
}
