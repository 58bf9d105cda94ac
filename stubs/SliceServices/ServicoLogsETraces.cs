// Stand-in for the product's ServicoLogsETraces web service: Log and InsereTrace append what they are sent, one
// tab-separated line each, to log.txt in the folder given at start.
using System;
using System.IO;

namespace SliceServices
{
    public class ServicoLogsETraces
    {
        readonly string ficheiro;

        public ServicoLogsETraces(string folder)
        {
            ficheiro = Path.Combine(folder, "log.txt");
        }

        public string Log(string frase, string programa, string str_log, string stack_trace, string mensagem)
        {
            return Escreve("LOG", frase, programa, str_log, mensagem, stack_trace);
        }

        public string InsereTrace(string frase, string programa, string observacao, string extra, string accao, string key_pesquisa)
        {
            return Escreve("TRACE", frase, programa, observacao, extra, accao, key_pesquisa);
        }

        string Escreve(params string[] campos)
        {
            string linha = DateTime.Now.ToString("s") + "\t" + string.Join("\t", campos).Replace("\r", "").Replace("\n", " ");
            lock (this)
                File.AppendAllText(ficheiro, linha + Environment.NewLine);
            return "";
        }
    }
}
