/*
 * Device settings for one purge channel: an enable switch, a flow with a separate settable display
 * value, and a duration. Both numbers have format, input mask and unit strings.
 */
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.Pump.BusinessObjects 
{
    public interface ICapNanoPurgeChannelType : IDeviceSettingsPart, IBusinessObjectWithUnits, IBusinessObject
    {
        bool Enabled { get; set; }
        double Flow { get; set; }
        double Flow_DisplayValue { get; set; }
        string Flow_FormatString { get; }
        string Flow_InputMask { get; }
        string Flow_Unit { get; }

        double Duration { get; set; }
        string Duration_FormatString { get; }
        string Duration_InputMask { get; }
        string Duration_Unit { get; }

    }
}
