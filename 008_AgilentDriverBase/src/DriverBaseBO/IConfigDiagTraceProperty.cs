using System;

namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// Read-only interface to a configured diagnostic signal.
    /// </summary>
    public interface IConfigDiagTraceProperty : IConfigPart
    {
        Int32 RawdataChannel { get; }

        String TraceName { get; }

        Double YAxisMultiplier { get; }

        Double SampleInterval { get; }
    }
}
