// Part of the stand-in host: the ServiceData operation that the product's service answers itself, picked before
// posAccessBD (whose InformPDS only calls the service again): InformPDS, the notice of a report for the PDS, kept
// as <Relatorio_ID>.xml in the folder given at start.
using System.IO;
using System.Xml.Serialization;
using Dordebex.ServiceData;

namespace ServiceDataHost
{
    public class ServiceData
    {
        static readonly XmlSerializer serializer = new XmlSerializer(typeof(PDSData));
        readonly string folder;

        public ServiceData(string folder)
        {
            this.folder = folder;
        }

        public void InformPDS(logInfo logInfo, PDSData dados)
        {
            Directory.CreateDirectory(folder);
            using (var stream = File.Create(Path.Combine(folder, dados.Relatorio_ID + ".xml")))
                serializer.Serialize(stream, dados);
        }
    }
}
