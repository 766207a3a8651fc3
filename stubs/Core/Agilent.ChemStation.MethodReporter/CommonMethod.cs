// Stand-in for the core's report of the common part of the loaded method: its name and path.
using System;
using Agilent.ChemStation.Util.CpProxyLib;

namespace Agilent.ChemStation.MethodReporter
{
    public class CommonMethod : IDisposable
    {
        public string Print(string outputFile, bool append)
        {
            var report = new MethodReportWriter("Method");
            report.Section("Method Information");
            using (var proxy = new CpProxy())
            {
                string name = "", path = "";
                proxy.GetVarString("_METHFILE$", ref name);
                proxy.GetVarString("_METHPATH$", ref path);
                report.Parameter("Method", name);
                report.Parameter("Path", path);
            }
            return ReportOutput.Write(report.ToString(), outputFile, append);
        }

        public void Dispose()
        {
        }
    }
}
