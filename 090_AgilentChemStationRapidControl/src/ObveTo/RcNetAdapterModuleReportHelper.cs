using System;
using Agilent.ChemStation.RapidControl.AdapterApi;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    /// <summary>
    /// One module's entry in an aggregated report: the module instance and its report XML (empty
    /// until set).
    /// </summary>
    internal class RcNetAdapterModuleReportHelper : MarshalByRefObject, IRcNetAdapterModuleReport
    {
        public RcNetAdapterModuleReportHelper(string moduleID)
        {
            ModuleID = moduleID;
            Report = string.Empty;
        }

        public string ModuleID { get; private set; }

        public string Report { get; set; }
    }
}
