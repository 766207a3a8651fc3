using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// Diagnostic settings sent at run start or run stop.
    /// </summary>
    public interface IRunStartStop : IDiagPart
    {
    }
}
