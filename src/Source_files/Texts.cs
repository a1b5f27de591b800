using System.Collections.Generic;

namespace Omega.Launcher.Source_files
{
    class Texts
    {
        private static readonly Dictionary<string, string> texts = new Dictionary<string, string>
        {
            { "COMPLETEPROGRESS", "Progresso total: {0}%" },
            { "CHECKING", "Verificando os arquivos do cliente..." },
            { "OUTDATED", "{0} arquivo(s) desatualizado(s). Clique em Atualizar." },
            { "DOWNLOADING", "Baixando {0}..." },
            { "LISTERROR", "Não foi possível obter a lista de arquivos do servidor." },
        };

        /// <summary>
        /// Get the text of a key, formatted with the arguments; an unknown key returns the key itself
        /// </summary>
        public static string GetText(string key, params object[] args)
        {
            string text;
            if (!texts.TryGetValue(key, out text))
                return key;
            return string.Format(text, args);
        }
    }
}
