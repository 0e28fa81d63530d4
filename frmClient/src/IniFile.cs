using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace BRIMERIX
{
    /// <summary>
    /// Reads and writes one ini file ([section] lines and key=value lines) with .NET's file
    /// classes. The file, the section or the key is created when it is missing.
    /// </summary>
    public class IniFile
    {
        private readonly string path;

        public IniFile(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// The key's value in the section, or def when the file, the section or the key is missing.
        /// </summary>
        public string ReadString(string section, string key, string def)
        {
            List<string> lines = ReadLines();
            int i = FindKey(lines, section, key);
            return i < 0 ? def : lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
        }

        public void WriteString(string section, string key, string value)
        {
            lock (typeof(IniFile))
            {
                List<string> lines = ReadLines();
                int i = FindKey(lines, section, key);
                if (i >= 0)
                {
                    lines[i] = key + "=" + value;
                }
                else
                {
                    int s = lines.FindIndex(l => l.Trim().Equals("[" + section + "]", StringComparison.OrdinalIgnoreCase));
                    if (s < 0)
                    {
                        lines.Add("[" + section + "]");
                        s = lines.Count - 1;
                    }
                    // The key goes after the last non-blank line of its section.
                    int end = s + 1;
                    while (end < lines.Count && !lines[end].TrimStart().StartsWith("["))
                        end++;
                    while (end > s + 1 && lines[end - 1].Trim() == "")
                        end--;
                    lines.Insert(end, key + "=" + value);
                }
                File.WriteAllLines(path, lines, new UTF8Encoding(false));
            }
        }

        private List<string> ReadLines()
        {
            lock (typeof(IniFile))
            {
                return File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.UTF8)) : new List<string>();
            }
        }

        /// <summary>
        /// The index of the key's line inside the section, or -1.
        /// </summary>
        private static int FindKey(List<string> lines, string section, string key)
        {
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("["))
                    inSection = line.Equals("[" + section + "]", StringComparison.OrdinalIgnoreCase);
                else if (inSection && line.Contains("=") && line.Substring(0, line.IndexOf('=')).Trim().Equals(key, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }
    }
}
