using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
    /// <summary>
    /// Provides methods, properties and events of IRunStartStop.
    /// </summary>
    public interface IRunStartStop : IDiagPart
    {
    }
}
