using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    /// <summary>
    /// Provides methods, properties and events of IRunStartStop.
    /// </summary>
    public interface IRunStartStop : IDiagPart
    {
        /// <summary>
        /// Gets or sets the Position.
        /// </summary>
        int Position { get; set; }

        /// <summary>
        /// Specifies the Position Name of the Valve that corresponds to the Position
        /// </summary>
        string PositionName { set; get; }
    }
}
