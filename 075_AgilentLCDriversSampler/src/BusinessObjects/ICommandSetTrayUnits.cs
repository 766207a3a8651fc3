using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Command to set tray type on sampler.
    /// </summary>
    public interface ICommandSetTrayUnits : ICommand
    {
        /// <summary>
        /// This list is read-only, so the tray units are exposed for reading and the list cannot be
        /// replaced through this interface.
        /// </summary>
        IReadOnlyBindingList<ISetTrayUnit> TrayUnits { get; }
    }
}
