// Stand-in for the product's ServiceCommon web service: the report downloads that msTITANIUMprintForm makes through
// its client (Dordebex.Print.ServiceCommon), serving the .rpt files of the folder given at start.
using System.IO;
using System.Linq;
using Dordebex.Print.ServiceCommon;

namespace ServiceDataHost
{
    public class ServiceCommon
    {
        readonly string folder;

        public ServiceCommon(string folder)
        {
            this.folder = folder;
        }

        public MelnoliaFile DownloadReport(MelnoliaFile file)
        {
            string path = Path.Combine(folder, Path.GetFileName(file.File ?? ""));
            if (System.IO.File.Exists(path))
                file.FileBuffer = System.IO.File.ReadAllBytes(path);
            else
                file.Message = "O relatório " + file.File + " não existe.";
            return file;
        }

        public string DownloadReports(int clientID, string searchPattern, out MelnoliaFile[] files)
        {
            files = Directory.Exists(folder)
                ? Directory.GetFiles(folder, searchPattern).Select(f => new MelnoliaFile { ClientID = clientID, File = Path.GetFileName(f) }).ToArray()
                : new MelnoliaFile[0];
            return string.Empty;
        }
    }
}
