// Stand-in for the product's ServiceDocuments web service: the two operations of its client
// (Dordebex.ServiceDocuments), keeping each document's file record (the client's MelnoliaFile: hash, date and
// staff of the last upload) as <DocumentID>.xml in the folder given at start.
using System.IO;
using System.Xml.Serialization;
using Dordebex.ServiceDocuments;

namespace ServiceDataHost
{
    public class ServiceDocuments
    {
        static readonly XmlSerializer serializer = new XmlSerializer(typeof(MelnoliaFile));
        readonly string folder;

        public ServiceDocuments(string folder)
        {
            this.folder = folder;
        }

        string File(MelnoliaFile file)
        {
            return Path.Combine(folder, file.DocumentID + ".xml");
        }

        public MelnoliaFile DownloadData(MelnoliaFile file)
        {
            if (!System.IO.File.Exists(File(file)))
            {
                file.Message = "O documento " + file.DocumentID + " não existe.";
                return file;
            }
            using (var stream = System.IO.File.OpenRead(File(file)))
                return (MelnoliaFile)serializer.Deserialize(stream);
        }

        public MelnoliaFile UploadData(MelnoliaFile file)
        {
            Directory.CreateDirectory(folder);
            using (var stream = System.IO.File.Create(File(file)))
                serializer.Serialize(stream, file);
            file.Message = "";
            return file;
        }
    }
}
