// Stand-in for the core's report of an acquisition method text (acq.txt): a line without ':' starts a section, "name: value" lines are its parameters.
using System.IO;

namespace Agilent.ChemStation.MethodReporter
{
    public class ACQMethod
    {
        public string Print(string methodTextFile, string outputFile, bool append)
        {
            var report = new MethodReportWriter(Path.GetFileName(methodTextFile));
            var hasSection = false;
            foreach (var rawLine in File.ReadAllLines(methodTextFile))
            {
                var line = rawLine.Trim();
                if (line.Length == 0)
                {
                    continue;
                }
                var colon = line.IndexOf(':');
                if (colon < 0)
                {
                    report.Section(line);
                    hasSection = true;
                    continue;
                }
                if (!hasSection)
                {
                    report.Section("Acquisition");
                    hasSection = true;
                }
                report.Parameter(line.Substring(0, colon).Trim(), line.Substring(colon + 1).Trim());
            }
            return ReportOutput.Write(report.ToString(), outputFile, append);
        }
    }
}
