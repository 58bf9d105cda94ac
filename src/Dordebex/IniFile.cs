using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Dordebex
{
    /// <summary>
    /// An .ini file as the imaging programs read it: IniWriteValue sets key=value in its [section], adding
    /// the section or the key where missing and creating the file, as Windows' profile functions do.
    /// </summary>
    public class IniFile
    {
        private readonly string path;

        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        public void IniWriteValue(string Section, string Key, string Value)
        {
            Encoding enc = Encoding.GetEncoding(1252);
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path, enc)) : new List<string>();

            int section = lines.FindIndex(l => l.Trim().Equals("[" + Section + "]", StringComparison.OrdinalIgnoreCase));
            if (section < 0)
            {
                lines.Add("[" + Section + "]");
                section = lines.Count - 1;
            }

            // The section runs to the next [header]; the key goes in place, or at the section's end.
            int end = section + 1;
            while (end < lines.Count && !lines[end].TrimStart().StartsWith("["))
                end++;
            int key = lines.FindIndex(section + 1, end - section - 1, l => l.Split('=')[0].Trim().Equals(Key, StringComparison.OrdinalIgnoreCase));

            if (key >= 0)
                lines[key] = Key + "=" + Value;
            else
                lines.Insert(end, Key + "=" + Value);

            File.WriteAllLines(path, lines.ToArray(), enc);
        }
    }
}
