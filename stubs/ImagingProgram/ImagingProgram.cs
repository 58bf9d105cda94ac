// Stand-in for a dental imaging program (Kodak, Owandy, Mediadent, Sopro, Visiodent, Sidexis, EasyDent, VixWin)
// that the client starts for a patient: it adds one line to "<its own name>.txt" beside itself with the
// arguments it was given, one per tab, and ends. Copied under each program's name, it tells which was called.
using System;
using System.IO;
using System.Reflection;

static class ImagingProgram
{
    static void Main(string[] args)
    {
        string exe = Assembly.GetEntryAssembly().Location;
        File.AppendAllText(Path.ChangeExtension(exe, ".txt"), string.Join("\t", args) + Environment.NewLine);
    }
}
