// Stand-in for the writer registry of the OpenLab diagnostics library: named writers with "key=value;..." settings.
using System;
using System.Collections.Generic;

namespace Agilent.OpenLab.Diagnostics
{
    public static class LogManager
    {
        private static readonly Dictionary<string, Dictionary<string, string>> writers = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Declares a writer; for a log file the settings name the file ("filename=...").</summary>
        public static void DeclareWriter(string name, WriterType type, string settings)
        {
            var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var part in (settings ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var index = part.IndexOf('=');
                if (index > 0)
                {
                    values[part.Substring(0, index).Trim()] = part.Substring(index + 1).Trim();
                }
            }
            lock (writers)
            {
                writers[name] = values;
            }
        }

        internal static string GetFileName(string writerName)
        {
            lock (writers)
            {
                Dictionary<string, string> values;
                string fileName;
                return writerName != null && writers.TryGetValue(writerName, out values) && values.TryGetValue("filename", out fileName) ? fileName : null;
            }
        }
    }
}
