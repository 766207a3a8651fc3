// Stand-in for the rolling flat file trace listener: writes entries to a file and moves it aside by size or age.
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using Microsoft.Practices.EnterpriseLibrary.Logging.Formatters;

namespace Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners
{
    /// <summary>
    /// Before an entry is written, a file that has reached rollSizeKB (when above 0) or the end of its roll interval is
    /// renamed to "name.timestamp.ext" and a new writer is opened on the file name.
    /// </summary>
    public class RollingFlatFileTraceListener : TextWriterTraceListener
    {
        private readonly string m_fileName;
        private readonly string m_header;
        private readonly string m_footer;
        private readonly ILogFormatter m_formatter;
        private readonly int m_rollSizeKB;
        private readonly string m_timeStampPattern;
        private readonly RollFileExistsBehavior m_rollFileExistsBehavior;
        private readonly RollInterval m_rollInterval;
        private DateTime m_nextRoll = DateTime.MaxValue;

        public RollingFlatFileTraceListener(string fileName, string header, string footer, ILogFormatter formatter,
            int rollSizeKB, string timeStampPattern, RollFileExistsBehavior rollFileExistsBehavior, RollInterval rollInterval)
        {
            m_fileName = Path.GetFullPath(fileName);
            m_header = header;
            m_footer = footer;
            m_formatter = formatter;
            m_rollSizeKB = rollSizeKB;
            m_timeStampPattern = timeStampPattern;
            m_rollFileExistsBehavior = rollFileExistsBehavior;
            m_rollInterval = rollInterval;
        }

        /// <summary>
        /// Unlike the library's listener, which writes an entry only when the TraceListener Filter
        /// is null or accepts it, this stub writes every entry: it ignores Filter, and eventCache,
        /// source, eventType and id play no part in the output.
        /// </summary>
        public override void TraceData(TraceEventCache eventCache, string source, TraceEventType eventType, int id, object data)
        {
            if (Writer == null)
            {
                OpenWriter();
            }
            else if (RollDue())
            {
                Roll();
            }

            LogEntry entry = data as LogEntry;
            if (!string.IsNullOrEmpty(m_header))
            {
                WriteLine(m_header);
            }
            WriteLine(entry != null && m_formatter != null ? m_formatter.Format(entry) : Convert.ToString(data, CultureInfo.InvariantCulture));
            if (!string.IsNullOrEmpty(m_footer))
            {
                WriteLine(m_footer);
            }
            Writer.Flush();
        }

        private bool RollDue()
        {
            if (DateTime.Now >= m_nextRoll)
            {
                return true;
            }
            return m_rollSizeKB > 0 && ((StreamWriter)Writer).BaseStream.Length >= m_rollSizeKB * 1024L;
        }

        private void Roll()
        {
            Writer.Close();
            Writer = null;

            string directory = Path.GetDirectoryName(m_fileName);
            string baseName = Path.GetFileNameWithoutExtension(m_fileName);
            string extension = Path.GetExtension(m_fileName);
            string stamp = DateTime.Now.ToString(m_timeStampPattern, CultureInfo.InvariantCulture);
            string archive = Path.Combine(directory, baseName + "." + stamp + extension);
            if (File.Exists(archive))
            {
                if (m_rollFileExistsBehavior == RollFileExistsBehavior.Overwrite)
                {
                    File.Delete(archive);
                }
                else
                {
                    for (int i = 1; File.Exists(archive); i++)
                    {
                        archive = Path.Combine(directory, baseName + "." + stamp + "." + i + extension);
                    }
                }
            }
            File.Move(m_fileName, archive);
            OpenWriter();
        }

        private void OpenWriter()
        {
            FileStream stream = new FileStream(m_fileName, FileMode.Append, FileAccess.Write, FileShare.ReadWrite | FileShare.Delete);
            Writer = new StreamWriter(stream);
            m_nextRoll = NextRoll(File.GetCreationTime(m_fileName));
        }

        private DateTime NextRoll(DateTime start)
        {
            switch (m_rollInterval)
            {
                case RollInterval.Minute: return start.AddMinutes(1);
                case RollInterval.Hour: return start.AddHours(1);
                case RollInterval.Day: return start.AddDays(1);
                case RollInterval.Week: return start.AddDays(7);
                case RollInterval.Month: return start.AddMonths(1);
                case RollInterval.Year: return start.AddYears(1);
                case RollInterval.Midnight: return start.Date.AddDays(1);
                default: return DateTime.MaxValue;
            }
        }
    }
}
