// Stand-in for the core's report of the loaded data analysis method: one section per table of the _DAMethod register with its header values.
using System;
using Agilent.ChemStation.Util.DopFacade;

namespace Agilent.ChemStation.MethodReporter
{
    public class DAMethod : IDisposable
    {
        public string Print(string outputFile, bool append)
        {
            var report = new MethodReportWriter("Data Analysis Method");
            var method = RegisterStore.Get("_DAMethod");
            if (method != null && method.NumObjs > 0)
            {
                foreach (var table in method.obj(1).Tables)
                {
                    report.Section(table.Name);
                    foreach (TabHdr header in table)
                    {
                        report.Parameter(header.Name, header.Value);
                    }
                }
            }
            return ReportOutput.Write(report.ToString(), outputFile, append);
        }

        public void Dispose()
        {
        }
    }
}
