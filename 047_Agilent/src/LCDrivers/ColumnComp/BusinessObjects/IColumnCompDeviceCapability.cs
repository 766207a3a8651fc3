using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Device capability of a single column compartment.
    /// </summary>
    public interface IColumnCompDeviceCapability : ILCDeviceCapability
    {
        ISupportedColumnCompCapabilities SupportedColumnCompCapabilities { get; }
    }
}
