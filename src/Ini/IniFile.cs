using System;
using System.Collections.Generic;
using System.IO;

namespace Ini
{
    /// <summary>
    /// Reads and writes one settings file in the Windows INI format: [Section] lines followed by
    /// key=value lines. Section and key names are compared without case. Every call reads the
    /// file again, and every write saves it at once.
    /// </summary>
    public class IniFile
    {
        public string path;

        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        /// <summary>
        /// Sets the key in the section, creating the file, the section or the key as needed and
        /// keeping the rest of the file. An empty key writes nothing.
        /// </summary>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            if (Key.Length == 0)
            {
                return;
            }

            List<string> lines = ReadLines();
            int iEnd;
            int iLine = FindKey(lines, Section, Key, out iEnd);
            if (iLine >= 0)
            {
                lines[iLine] = lines[iLine].Substring(0, lines[iLine].IndexOf('=') + 1) + Value;
            }
            else
            {
                if (iEnd < 0)
                {
                    lines.Add("[" + Section + "]");
                    iEnd = lines.Count;
                }
                lines.Insert(iEnd, Key + "=" + Value);
            }
            File.WriteAllLines(path, lines.ToArray());
        }

        /// <summary>
        /// Returns the stored value, or Default when the file, the section or the key is missing.
        /// </summary>
        public string IniReadValue(string Section, string Key, string Default)
        {
            List<string> lines = ReadLines();
            int iEnd;
            int iLine = FindKey(lines, Section, Key, out iEnd);
            if (iLine < 0)
            {
                return Default;
            }
            return lines[iLine].Substring(lines[iLine].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// Tells whether the file holds the key in the section.
        /// </summary>
        public bool CheckSection(string Section, string Key)
        {
            int iEnd;
            return FindKey(ReadLines(), Section, Key, out iEnd) >= 0;
        }

        private List<string> ReadLines()
        {
            if (!File.Exists(path))
            {
                return new List<string>();
            }
            return new List<string>(File.ReadAllLines(path));
        }

        /// <summary>
        /// Returns the line of the key in the section, or -1. iEnd is the line after the section's
        /// last entry, or -1 when the file has no such section.
        /// </summary>
        private static int FindKey(List<string> lines, string Section, string Key, out int iEnd)
        {
            bool bInSection = false;
            iEnd = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string sLine = lines[i].Trim();
                if (sLine.StartsWith("[") && sLine.EndsWith("]"))
                {
                    bInSection = string.Equals(sLine.Substring(1, sLine.Length - 2).Trim(), Section, StringComparison.OrdinalIgnoreCase);
                    if (bInSection)
                    {
                        iEnd = i + 1;
                    }
                }
                else if (bInSection && sLine.Length > 0)
                {
                    iEnd = i + 1;
                    int iEqual = sLine.IndexOf('=');
                    if (iEqual > 0 && string.Equals(sLine.Substring(0, iEqual).Trim(), Key, StringComparison.OrdinalIgnoreCase))
                    {
                        return i;
                    }
                }
            }
            return -1;
        }
    }
}
