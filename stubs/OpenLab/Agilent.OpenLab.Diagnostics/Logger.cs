// Stand-in for a logger of the OpenLab diagnostics library: writes timestamped lines to its declared log file writer; a failing write is dropped.
using System;
using System.Globalization;
using System.IO;

namespace Agilent.OpenLab.Diagnostics
{
    public class Logger
    {
        private static readonly object sync = new object();
        private readonly string category;
        private readonly LogLevel level;
        private readonly string writerName;

        public Logger(string category, LogLevel level, string writerName)
        {
            this.category = category;
            this.level = level;
            this.writerName = writerName;
        }

        public void Error(string format, params object[] args)
        {
            Write(LogLevel.Error, format, args);
        }

        public void Info(string format, params object[] args)
        {
            Write(LogLevel.Info, format, args);
        }

        private void Write(LogLevel entryLevel, string format, object[] args)
        {
            // The file is named as on Windows; on this machine its separators become the local ones.
            var fileName = LogManager.GetFileName(writerName)?.Replace('\\', Path.DirectorySeparatorChar);
            if (entryLevel > level || fileName == null)
            {
                return;
            }
            var message = args.Length == 0 ? format : string.Format(CultureInfo.InvariantCulture, format, args);
            var line = string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss.fff} {1} {2}: {3}{4}", DateTime.Now, entryLevel, category, message, Environment.NewLine);
            lock (sync)
            {
                try
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(fileName));
                    File.AppendAllText(fileName, line);
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
        }
    }
}
