/*
 * Device settings for the cluster, published under the intuitive interface name
 * IColumnCompClusterDevice, with power-on temperature control and leak sensor event mode.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    [IntuitiveInterface("IColumnCompClusterDevice")]
    public interface IColumnCompClusterDevice : ILCDeviceSettings
    {
        bool AtPowerOn_TurnOnTemperatureControl { get; set; }

        LeakSensorEventModeEnum LeakSensorEventMode { get; set; }
    }
}
