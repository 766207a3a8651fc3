/*
 * Device setting for a bottle not-ready limit: an on/off switch and a numeric limit value with
 * unit, format string and input mask.
 */
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.Pump.BusinessObjects 
{
    public interface IBottleSolventNotReadyLimit : IDeviceSettingsPart, IBusinessObjectWithUnits, IBusinessObject
    {
        bool NotReadyLimitOn { get; set; }
        double NotReadyLimitValue { get; set; }
        string NotReadyLimitValue_Unit { get; }
        string NotReadyLimitValue_FormatString { get; }
        string NotReadyLimitValue_InputMask { get; }
    }
}
