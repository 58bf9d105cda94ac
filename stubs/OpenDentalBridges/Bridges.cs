// Stand-in for the OpenDental imaging bridges (OpenDental.Bridges: Owandy, Sirona, Ewoo, VixWin), with only
// the SendData calls the client makes. Each starts the imaging program at the given path and hands it the
// patient on its command line; the Sirona bridge first writes the patient into the exchange file the client
// configures beside the program.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace OpenDental.Bridges
{
    internal static class Bridge
    {
        // Each value is quoted when it holds a space, so that names reach the program whole.
        internal static void Start(string path, params string[] args)
        {
            Process.Start(path, string.Join(" ", args.Where(a => !string.IsNullOrEmpty(a)).Select(a => a.Contains(" ") ? "\"" + a + "\"" : a)));
        }
    }

    public static class Owandy
    {
        /// <summary>arguments are the ones configured after the program's path; they go first.</summary>
        public static void SendData(string path, string arguments, string firstName, string lastName, string patientId)
        {
            Bridge.Start(path, arguments, "/ID=" + patientId, "/LASTNAME=" + lastName, "/FIRSTNAME=" + firstName);
        }
    }

    public static class Sirona
    {
        public static void SendData(string path, string exchangeFile, string firstName, string lastName, DateTime birthday, string patientId, string sex)
        {
            File.WriteAllLines(exchangeFile, new[] { "[PATIENT]", "ID=" + patientId, "LastName=" + lastName, "FirstName=" + firstName,
                "BirthDate=" + birthday.ToString("yyyy-MM-dd"), "Sex=" + sex });
            Bridge.Start(path, "/FILE=" + exchangeFile);
        }
    }

    public static class Ewoo
    {
        public static void SendData(string path, string firstName, string lastName, DateTime birthday, string patientId, string sex)
        {
            Bridge.Start(path, "/ID=" + patientId, "/LASTNAME=" + lastName, "/FIRSTNAME=" + firstName, "/BIRTH=" + birthday.ToString("yyyy-MM-dd"), "/SEX=" + sex);
        }
    }

    public static class VixWin
    {
        public static void SendData(string path, string firstName, string lastName, string patientId)
        {
            Bridge.Start(path, "/ID=" + patientId, "/LASTNAME=" + lastName, "/FIRSTNAME=" + firstName);
        }
    }
}
