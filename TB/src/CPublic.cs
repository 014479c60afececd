using System;
using System.Collections.Generic;
using System.IO;

namespace VALNODEX
{
    /// <summary>
    /// INI file access in managed code (there is no Win32 profile API under Mono).
    /// Section and key names are compared without regard to case; blanks around them and the value are trimmed.
    /// </summary>
    public static class CPublic
    {
        /// <summary>
        /// Value of "key=" in [section] of the file; def when the file, section or key is absent.
        /// </summary>
        public static string ReadIni(string section, string key, string def, string filePath)
        {
            if (!File.Exists(filePath))
            {
                return def;
            }

            string current = null;
            foreach (string line in File.ReadAllLines(filePath))
            {
                string text = line.Trim();
                if (text.StartsWith("[") && text.EndsWith("]"))
                {
                    current = text.Substring(1, text.Length - 2).Trim();
                }
                else if (string.Equals(current, section, StringComparison.OrdinalIgnoreCase))
                {
                    int eq = text.IndexOf('=');
                    if (eq > 0 && string.Equals(text.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        return text.Substring(eq + 1).Trim();
                    }
                }
            }
            return def;
        }

        /// <summary>
        /// Sets "key=value" in [section] of the file, adding the key, section or file when missing;
        /// every other line is kept.
        /// </summary>
        public static void WriteIni(string section, string key, string value, string filePath)
        {
            List<string> lines = File.Exists(filePath) ? new List<string>(File.ReadAllLines(filePath)) : new List<string>();

            string current = null;
            int insertAt = -1;// line after the last non-blank line of the section
            for (int i = 0; i < lines.Count; i++)
            {
                string text = lines[i].Trim();
                if (text.StartsWith("[") && text.EndsWith("]"))
                {
                    current = text.Substring(1, text.Length - 2).Trim();
                    if (string.Equals(current, section, StringComparison.OrdinalIgnoreCase))
                    {
                        insertAt = i + 1;
                    }
                }
                else if (string.Equals(current, section, StringComparison.OrdinalIgnoreCase))
                {
                    int eq = text.IndexOf('=');
                    if (eq > 0 && string.Equals(text.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        lines[i] = key + "=" + value;
                        File.WriteAllLines(filePath, lines);
                        return;
                    }
                    if (text.Length > 0)
                    {
                        insertAt = i + 1;
                    }
                }
            }

            if (insertAt < 0)
            {
                lines.Add("[" + section + "]");
                insertAt = lines.Count;
            }
            lines.Insert(insertAt, key + "=" + value);
            File.WriteAllLines(filePath, lines);
        }
    }
}
