/*
 * A line-based ini store. Each public read or write takes a lock shared by all instances, loads
 * the whole file into a list of lines, and finds the key with Find. Reads return the text after
 * the first '=', or the caller's default. Writes change that list and then rewrite the whole file.
 * The typed reads parse that text and fall back to the default when parsing fails, so a missing
 * key and a bad value give the same result.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Maintenance
{
    /// <summary>
    /// A plain managed ini file of [section] headers and key=value lines. Every call reads the
    /// file again, so a new Settings instance always sees the last saved values.
    /// </summary>
    public class IniFile
    {
        /// <summary>
        /// Static, so it serializes file access across every IniFile in the process, whatever path
        /// each one uses; it does not guard against other processes.
        /// </summary>
        private static readonly object fileLock = new object();

        private readonly string path;

        public IniFile(string path)
        {
            this.path = path;
        }

        public string ReadString(string section, string key, string defaultValue)
        {
            lock (fileLock)
            {
                List<string> lines = ReadLines();
                int index = Find(lines, section, key, out _);
                if (index < 0)
                {
                    return defaultValue;
                }
                // Only the first '=' splits the line, so "TEXT=a=b" reads back as "a=b".
                string line = lines[index].Trim();
                return line.Substring(line.IndexOf('=') + 1).Trim();
            }
        }

        public int ReadInteger(string section, string key, int defaultValue)
        {
            int value;
            // ReadString gets null as its default, and TryParse fails on null, so a missing key
            // also falls through to defaultValue.
            return int.TryParse(ReadString(section, key, null), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
        }

        public bool ReadBoolean(string section, string key, bool defaultValue)
        {
            bool value;
            return bool.TryParse(ReadString(section, key, null), out value) ? value : defaultValue;
        }

        public void Write(string section, string key, string value)
        {
            lock (fileLock)
            {
                List<string> lines = ReadLines();
                int sectionEnd;
                int index = Find(lines, section, key, out sectionEnd);
                if (index >= 0)
                {
                    // The key is matched without regard to case, but the line is rewritten with
                    // the caller's spelling of the key.
                    lines[index] = key + "=" + value;
                }
                else if (sectionEnd >= 0)
                {
                    // The new line goes after the section's last non-blank entry, before any blank
                    // lines that separate it from the next header.
                    lines.Insert(sectionEnd, key + "=" + value);
                }
                else
                {
                    // A missing section is appended at the end of the file, with its first key
                    // beneath it.
                    lines.Add("[" + section + "]");
                    lines.Add(key + "=" + value);
                }
                File.WriteAllLines(path, lines);
            }
        }

        public void Write(string section, string key, int value)
        {
            Write(section, key, value.ToString(CultureInfo.InvariantCulture));
        }

        public void Write(string section, string key, bool value)
        {
            // bool.ToString gives "True" or "False", which bool.TryParse reads back without regard
            // to case.
            Write(section, key, value.ToString());
        }

        private List<string> ReadLines()
        {
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
        }

        /// <summary>
        /// Returns the line of the key, or -1. sectionEnd is the line after the section's last
        /// entry, or -1 when the section is missing.
        /// </summary>
        private static int Find(List<string> lines, string section, string key, out int sectionEnd)
        {
            sectionEnd = -1;
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                // Example: with "[ONE]", "TEXT=a=b", "", "[TWO]" and key FLAG, the search sets
                // sectionEnd to 1 at the header and to 2 after TEXT, skips the blank line, and
                // returns -1 at "[TWO]" with sectionEnd still 2.
                if (line.StartsWith("["))
                {
                    if (inSection)
                    {
                        return -1;
                    }
                    inSection = string.Equals(line, "[" + section + "]", StringComparison.OrdinalIgnoreCase);
                    if (inSection)
                    {
                        sectionEnd = i + 1;
                    }
                }
                else if (inSection && line.Length > 0)
                {
                    int equals = line.IndexOf('=');
                    // equals > 0 skips lines that have no '=' or an empty key. Each entry that
                    // does not match moves sectionEnd past itself.
                    if (equals > 0 && string.Equals(line.Substring(0, equals).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        return i;
                    }
                    sectionEnd = i + 1;
                }
            }
            return -1;
        }
    }
}
