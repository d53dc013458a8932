using System.Collections.Generic;
using System.IO;
using System.Text;

namespace CommonModule
{
    /// <summary>
    /// The program's config.ini: [Section] lines followed by key=value lines. A file that doesn't exist
    /// reads as empty.
    /// </summary>
    public class IniHandler
    {
        private readonly List<KeyValuePair<string, List<KeyValuePair<string, string>>>> _sections =
            new List<KeyValuePair<string, List<KeyValuePair<string, string>>>>();

        public static IniHandler ReadIni(string path)
        {
            IniHandler ini = new IniHandler();
            if (!File.Exists(path))
                return ini;
            List<KeyValuePair<string, string>> section = null;
            foreach (string raw in File.ReadAllLines(path, Encoding.Default))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                    section = ini.GetSection(line.Substring(1, line.Length - 2), true);
                else if (section != null && line.Contains("=") && !line.StartsWith(";"))
                {
                    int eq = line.IndexOf('=');
                    section.Add(new KeyValuePair<string, string>(line.Substring(0, eq).Trim(), line.Substring(eq + 1).Trim()));
                }
            }
            return ini;
        }

        /// <summary>Writes the file anew; a non-empty header goes first as a comment.</summary>
        public static void WriteIni(IniHandler ini, string path, string header)
        {
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(header))
                sb.AppendLine(";" + header);
            foreach (var section in ini._sections)
            {
                sb.AppendLine("[" + section.Key + "]");
                foreach (var pair in section.Value)
                    sb.AppendLine(pair.Key + "=" + pair.Value);
            }
            File.WriteAllText(path, sb.ToString(), Encoding.Default);
        }

        /// <summary>The value of the key in the section, or null where either is missing.</summary>
        public string GetValue(string section, string key)
        {
            var entries = GetSection(section, false);
            if (entries != null)
                foreach (var pair in entries)
                    if (string.Equals(pair.Key, key, System.StringComparison.OrdinalIgnoreCase))
                        return pair.Value;
            return null;
        }

        /// <summary>Sets the key's value, adding the section and the key where they are missing.</summary>
        public void ModifyValue(string section, string key, string value)
        {
            var entries = GetSection(section, true);
            int index = entries.FindIndex(p => string.Equals(p.Key, key, System.StringComparison.OrdinalIgnoreCase));
            if (index < 0)
                entries.Add(new KeyValuePair<string, string>(key, value));
            else
                entries[index] = new KeyValuePair<string, string>(key, value);
        }

        private List<KeyValuePair<string, string>> GetSection(string name, bool create)
        {
            foreach (var section in _sections)
                if (string.Equals(section.Key, name, System.StringComparison.OrdinalIgnoreCase))
                    return section.Value;
            if (!create)
                return null;
            var entries = new List<KeyValuePair<string, string>>();
            _sections.Add(new KeyValuePair<string, List<KeyValuePair<string, string>>>(name, entries));
            return entries;
        }
    }
}
