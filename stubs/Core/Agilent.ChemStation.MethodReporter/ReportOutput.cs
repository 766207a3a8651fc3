// Stand-in for where the core's method reports go: the text is returned and, when a file is named, written (or appended) to it.
using System.IO;

namespace Agilent.ChemStation.MethodReporter
{
    internal static class ReportOutput
    {
        public static string Write(string report, string outputFile, bool append)
        {
            if (!string.IsNullOrEmpty(outputFile))
            {
                if (append)
                {
                    File.AppendAllText(outputFile, report);
                }
                else
                {
                    File.WriteAllText(outputFile, report);
                }
            }
            return report;
        }
    }
}
