/*
 * Describes a stepwise diagnostic container: it hands out the next step command string, takes
 * LCLabDeviceData step results, and exposes the current step, calculated values and result lists.
 */
using System.Collections.Generic;
using Agilent.LabDeviceToolkit.IO;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    public interface IDiagnosticContainer
    {
        void AddStepResult(LCLabDeviceData data);

        List<double> CalculatedData { get; set; }

        string GetNextStepCommand();

        int IsCurrentStep { get; }

        List<LCDiagnosticResult> ResultData { get; }
        List<LCMeasuredData> MeasuredData { get; }
    }
}
