/*
 * Loads a file of "[section]" and "key=value" lines into memory, lets callers read and change
 * values by section and key, and writes the whole set back on request. The constructor fills a
 * dictionary of sections, each holding a dictionary of keys. GetSetting reads from it, AddSetting
 * changes it, and SaveSettings rewrites the file from it. GetSection is the only place a section
 * is created, so loading and AddSetting build sections the same way.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace NordeFen.ProsperityPower
{
    /// <summary>
    /// Reads and writes "[section]" and "key=value" lines. Section and key names match whatever
    /// their case.
    /// </summary>
    public class IniParser
    {
        private readonly string iniPath;
        /// <summary>
        /// Both the outer and inner dictionaries ignore case, so "general" and "GENERAL" are one
        /// section, and a save writes whichever spelling was stored first.
        /// </summary>
        private readonly Dictionary<string, Dictionary<string, string>> sections =
            new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        public IniParser(string path)
        {
            iniPath = path;
            // A missing file leaves the parser empty, and SaveSettings later writes a new file at
            // the same path.
            if (!File.Exists(path))
                return;

            Dictionary<string, string> section = null;
            foreach (string rawLine in File.ReadAllLines(path))
            {
                string line = rawLine.Trim();
                // A header such as "[ General ]" opens section "General", and the key lines after
                // it go into that section until the next header.
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = GetSection(line.Substring(1, line.Length - 2).Trim());
                }
                else if (section != null && line.Contains("="))
                {
                    // Lines before any header and lines without '=' are skipped. Only the first
                    // '=' splits the line, so "a = b=c" gives key "a" and value "b=c". A repeated
                    // key keeps its last value.
                    int separator = line.IndexOf('=');
                    section[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim();
                }
            }
        }

        /// <summary>
        /// Returns the value, or null when the section or the key is missing.
        /// </summary>
        public string GetSetting(string sectionName, string settingName)
        {
            Dictionary<string, string> section;
            string value;
            if (sections.TryGetValue(sectionName, out section) && section.TryGetValue(settingName, out value))
                return value;
            return null;
        }

        /// <summary>
        /// Adds the value, or replaces the one already there. Nothing is written until SaveSettings.
        /// </summary>
        public void AddSetting(string sectionName, string settingName, string settingValue)
        {
            GetSection(sectionName)[settingName] = settingValue;
        }

        public void SaveSettings()
        {
            List<string> lines = new List<string>();
            // The whole file is rebuilt from memory, so lines skipped on reading are lost when it
            // is rewritten.
            foreach (KeyValuePair<string, Dictionary<string, string>> section in sections)
            {
                lines.Add("[" + section.Key + "]");
                foreach (KeyValuePair<string, string> setting in section.Value)
                    lines.Add(setting.Key + "=" + setting.Value);
                // A blank line follows each section.
                lines.Add(string.Empty);
            }
            File.WriteAllLines(iniPath, lines);
        }

        private Dictionary<string, string> GetSection(string sectionName)
        {
            Dictionary<string, string> section;
            if (!sections.TryGetValue(sectionName, out section))
            {
                section = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                sections.Add(sectionName, section);
            }
            return section;
        }
    }
}
