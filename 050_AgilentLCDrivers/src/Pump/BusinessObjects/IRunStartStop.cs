/*
 * Foreground channel, method name and sample name, as exposed by IPumpDiag for run start and stop.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public partial interface IRunStartStop : IMethodPart
    {
        int ForegroundChannel { get; set; }
        String MethodName { get; set; }

        String SampleName { get; set; }
    }
}
