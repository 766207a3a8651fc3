/*
 * Adds power-on temperature control, leak sensor mode and a pressure cluster partner to the common
 * LC device settings. Only the partner has a Specified flag.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Device settings of a single column compartment.
    /// </summary>
    public interface IColumnCompDeviceSettings : ILCDeviceSettings
    {
        bool AtPowerOn_TurnOnTemperatureControl { get; set; }
        LeakSensorEventModeEnum LeakSensorEventMode { get; set; }
        IPressureClusterPartner PressureClusterPartner { get; }
        bool PressureClusterPartnerSpecified { get; }
    }
}
