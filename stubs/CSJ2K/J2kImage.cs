// Stand-in for CSJ2K (JPEG 2000 codec, not served): J2kImage.FromStream hands the decoding to Debian's openjpeg
// (opj_decompress, package libopenjp2-tools). Only the member that CartaoDeCidadao.FormCC calls.
using System.Diagnostics;
using System.Drawing;
using System.IO;

namespace CSJ2K
{
    public class J2kImage
    {
        public static Image FromStream(Stream stream)
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try
            {
                byte[] data = new byte[stream.Length - stream.Position];
                stream.Read(data, 0, data.Length);
                // opj_decompress picks the format by extension: a JP2 file starts with a signature box, a bare
                // codestream with the SOC marker FF 4F.
                string input = Path.Combine(dir, data.Length > 1 && data[0] == 0xFF && data[1] == 0x4F ? "in.j2k" : "in.jp2");
                string output = Path.Combine(dir, "out.png");
                File.WriteAllBytes(input, data);
                var start = new ProcessStartInfo("opj_decompress", $"-quiet -i \"{input}\" -o \"{output}\"") { UseShellExecute = false };
                using (Process process = Process.Start(start))
                {
                    process.WaitForExit();
                    if (process.ExitCode != 0 || !File.Exists(output))
                        throw new InvalidDataException("opj_decompress could not decode the JPEG 2000 image");
                }
                return new Bitmap(new MemoryStream(File.ReadAllBytes(output)));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
