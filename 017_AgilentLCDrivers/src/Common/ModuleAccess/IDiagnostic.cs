/*
 * Declares diagnostic operations: setting LCDiagnosticData, checking and evaluating it, ending
 * with an abort flag, reading results by Type or in full, and the current container.
 */
using System.Collections.Generic;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    public interface IDiagnostic
    {
        List<LCDiagnosticResult> GetEntry(System.Type type);
        List<LCDiagnosticResult> GetEntries();

        void SetDiagnosticContainer(LCDiagnosticData data);
        bool CheckAndEvaluateDiagnosticData();
        void EndDiagnostic(bool abortDiagnostic);

        IDiagnosticContainer CurrentDiagnostic { get; }
    }
}
