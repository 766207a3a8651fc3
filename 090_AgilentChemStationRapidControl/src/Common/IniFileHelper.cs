using System;
using System.IO;
using System.Text;

namespace Agilent.ChemStation.RapidControl.Common
{
    /// <summary>
    /// Reads a value of an ini file (as the method's injector and acquisition files are written):
    /// sections and keys match in any case; a missing file, section or key gives an empty string.
    /// </summary>
    internal static class IniFileHelper
    {
        public static string GetIniValue(string section, string key, string fileName)
        {
            if (!File.Exists(fileName))
            {
                return string.Empty;
            }
            bool inSection = false;
            foreach (string raw in File.ReadAllLines(fileName, Encoding.Default))
            {
                string line = raw.Trim();
                if (line.StartsWith("[", StringComparison.Ordinal))
                {
                    inSection = string.Equals(line.TrimEnd(']').Substring(1).Trim(), section, StringComparison.OrdinalIgnoreCase);
                }
                else if (inSection && line.IndexOf('=') > 0 &&
                         string.Equals(line.Substring(0, line.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return line.Substring(line.IndexOf('=') + 1).Trim();
                }
            }
            return string.Empty;
        }
    }
}
