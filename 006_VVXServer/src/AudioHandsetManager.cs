using System;
using System.Collections.Generic;
using System.IO;

namespace VVXServer
{
    /// <summary>
    /// Holds the softphone's audio settings ini (audio-settings.ini), read by the tray for its
    /// language and by AudioManager for the audio devices.
    /// </summary>
    public class AudioHandsetManager
    {
        public static IniFile iniFile;
    }

    /// <summary>
    /// Reads and writes "key=value" lines under "[section]" headers. A missing file, section or
    /// key reads as an empty string; a write adds what is missing.
    /// </summary>
    public class IniFile
    {
        public string path;

        public IniFile(string iniPath)
        {
            path = iniPath;
        }

        public string IniReadValue(string section, string key)
        {
            List<string> lines = ReadLines();
            for (int i = FindSection(lines, section) + 1; i > 0 && i < lines.Count && !lines[i].TrimStart().StartsWith("["); i++)
            {
                int eq = lines[i].IndexOf('=');
                if (eq > 0 && lines[i].Substring(0, eq).Trim().Equals(key, StringComparison.OrdinalIgnoreCase))
                {
                    return lines[i].Substring(eq + 1).Trim();
                }
            }
            return "";
        }

        public void IniWriteValue(string section, string key, string value)
        {
            List<string> lines = ReadLines();
            int i = FindSection(lines, section);
            if (i < 0)
            {
                lines.Add("[" + section + "]");
                i = lines.Count - 1;
            }
            // Replaces the key inside its section, or adds it after the section's last line.
            int end = i + 1;
            for (; end < lines.Count && !lines[end].TrimStart().StartsWith("["); end++)
            {
                int eq = lines[end].IndexOf('=');
                if (eq > 0 && lines[end].Substring(0, eq).Trim().Equals(key, StringComparison.OrdinalIgnoreCase))
                {
                    lines[end] = key + "=" + value;
                    File.WriteAllLines(path, lines);
                    return;
                }
            }
            while (end > i + 1 && lines[end - 1].Trim().Length == 0)
            {
                end--;
            }
            lines.Insert(end, key + "=" + value);
            File.WriteAllLines(path, lines);
        }

        private List<string> ReadLines()
        {
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
        }

        private static int FindSection(List<string> lines, string section)
        {
            return lines.FindIndex(l => l.Trim().Equals("[" + section + "]", StringComparison.OrdinalIgnoreCase));
        }
    }
}
