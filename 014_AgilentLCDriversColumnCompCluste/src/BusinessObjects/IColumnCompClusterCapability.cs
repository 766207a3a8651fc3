/*
 * Declares the capability data a column compartment cluster device exposes: its supported
 * capabilities and a read-only map of minimum required firmware revisions.
 */
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    public interface IColumnCompClusterCapability : ILCDeviceCapability
    {
        ISupportedColumnCompClusterCapabilities SupportedCapabilities { get; }

        IReadOnlyBindingList<IMinimumRequiredFirmwareRevisionMapType> MinimumRequiredFirmwareRevisionMap { get; }
    }
}
