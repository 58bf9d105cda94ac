/*
 * Deserializes a SOAP reply with XmlSerializer and prints the request key, the error flag, each
 * message and one line per patient. Missing message lists, patient lists and optional parts are
 * skipped instead of failing.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

// Reads an RNU WC12 reply (default: wc12.xml beside this file) and prints its messages and the patients it holds.
class Program
{
    static void Main(string[] args)
    {
        // The SOAP envelope namespace is the default namespace, so the root element matches.
        var serializer = new XmlSerializer(typeof(RNU.Response.Envelope), "http://schemas.xmlsoap.org/soap/envelope/");
        RNU.Response.Envelope envelope;
        // The default path is relative, so it only resolves when run from the repository root.
        using (var reader = File.OpenText(args.Length > 0 ? args[0] : "examples/RNU/wc12.xml"))
            envelope = (RNU.Response.Envelope)serializer.Deserialize(reader);
        var output = envelope.Body.WC12_Output;
        Console.WriteLine("Pedido {0}, erro: {1}", output.Header.ChavePedido, output.Erro);
        foreach (var message in output.Messages ?? new RNU.Response.Message[0])
            Console.WriteLine("Mensagem {0}: {1}", message.Code,
                message.Description is XmlNode[] nodes ? string.Concat(nodes.Select(n => n.InnerText)) : message.Description);
        foreach (var utente in output.OutputData?.Utentes ?? new RNU.Response.Utente[0])
        {
            var line = string.Format("SNS {0}: {1}", utente.Identificacao?.NumeroSNS, utente.Identificacao?.NomeCompleto);
            // Postal code and locality are appended only when an address exists.
            if (utente.Morada != null) line += string.Format(", {0} {1}", utente.Morada.CodigoPostal, utente.Morada.LocalidadePostal);
            if (utente.Inscricoes?.InscricaoUtente != null) line += ", inscrito em " + utente.Inscricoes.InscricaoUtente.DescricaoCentroSaude;
            Console.WriteLine(line);
        }
    }
}
