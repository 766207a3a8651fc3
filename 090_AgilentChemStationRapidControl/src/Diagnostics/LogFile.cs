using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Agilent.ChemStation.RapidControl.Diagnostics
{
    /// <summary>
    /// A text log of time stamped lines that keeps at most the given number of lines: when the
    /// file is full, the older half is dropped. MarshalByRefObject, so drivers loaded into another
    /// application domain log through the same file.
    /// </summary>
    public class LogFile : MarshalByRefObject, IDisposable
    {
        private readonly object m_Sync = new object();
        private readonly string m_FileName;
        private readonly int m_MaxLines;
        private int m_LineCount = -1;

        public LogFile(string fileName, int maxLines)
        {
            m_FileName = fileName;
            m_MaxLines = Math.Max(2, maxLines);
        }

        public string FileName
        {
            get { return m_FileName; }
        }

        public void LogLine(string line)
        {
            LogLines(new[] { line });
        }

        public void LogLines(string[] lines)
        {
            lock (m_Sync)
            {
                string folder = Path.GetDirectoryName(Path.GetFullPath(m_FileName));
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }
                if (m_LineCount < 0)
                {
                    m_LineCount = File.Exists(m_FileName) ? File.ReadAllLines(m_FileName, Encoding.UTF8).Length : 0;
                }
                if (m_LineCount + lines.Length > m_MaxLines)
                {
                    var kept = new List<string>(File.Exists(m_FileName) ? File.ReadAllLines(m_FileName, Encoding.UTF8) : new string[0]);
                    kept.RemoveRange(0, Math.Min(kept.Count, Math.Max(kept.Count - m_MaxLines / 2, 0)));
                    File.WriteAllLines(m_FileName, kept.ToArray(), Encoding.UTF8);
                    m_LineCount = kept.Count;
                }
                string stamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + " ";
                var stamped = new List<string>();
                foreach (string line in lines)
                {
                    stamped.Add(stamp + line);
                }
                File.AppendAllText(m_FileName, string.Join(Environment.NewLine, stamped.ToArray()) + Environment.NewLine, Encoding.UTF8);
                m_LineCount += stamped.Count;
            }
        }

        /// <summary>
        /// Nothing stays open between lines, so closing only ends the use of this log.
        /// </summary>
        public void Close()
        {
            lock (m_Sync)
            {
                m_LineCount = -1;
            }
        }

        public void Dispose()
        {
            Close();
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
