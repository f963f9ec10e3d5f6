// Stand-in support: the one reader and writer of the laptop state that every laptop stand-in shares.
// A plain key=value file; LAPTOP_INI names it, else laptop.ini beside these binaries. It is read on
// each call and written back on each change, so what one part (or a person with an editor) changes,
// every other part sees.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Laptop
{
    public static class LaptopState
    {
        private static readonly object fileLock = new object();

        public static string Path
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("LAPTOP_INI");
                if (string.IsNullOrEmpty(path))
                {
                    path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "laptop.ini");
                    Environment.SetEnvironmentVariable("LAPTOP_INI", path);
                }
                return path;
            }
        }

        public static Dictionary<string, string> Read()
        {
            var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            lock (fileLock)
            {
                if (!File.Exists(Path)) return values;
                foreach (string line in File.ReadAllLines(Path))
                {
                    int eq = line.IndexOf('=');
                    if (eq <= 0 || line.TrimStart().StartsWith("#")) continue;
                    values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }
            }
            return values;
        }

        public static string Get(string key, string fallback)
        {
            string value;
            return Read().TryGetValue(key, out value) ? value : fallback;
        }

        public static int GetInt(string key, int fallback)
        {
            int value;
            return int.TryParse(Get(key, null), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : fallback;
        }

        /// <summary>Sets one key, keeping every other line (and comment) of the file as it was.</summary>
        public static void Set(string key, object value)
        {
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            lock (fileLock)
            {
                var lines = new List<string>(File.Exists(Path) ? File.ReadAllLines(Path) : new string[0]);
                int at = lines.FindIndex(l => l.IndexOf('=') > 0 && !l.TrimStart().StartsWith("#")
                    && string.Equals(l.Substring(0, l.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase));
                if (at >= 0) lines[at] = key + "=" + text; else lines.Add(key + "=" + text);
                File.WriteAllLines(Path, lines.ToArray());
            }
        }
    }
}
