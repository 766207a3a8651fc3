/*
 * Adds four FLD device settings to the LC base: turning on the UV lamp at power-on, two analog
 * output ranges, and a double response multiply factor.
 */
namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    #region Using Directives

    using System;

    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.LCBaseBO;

    #endregion Using Directives

    /// <summary>
    /// IFldDeviceSettings
    /// </summary>
    public interface IFldDeviceSettings : ILCDeviceSettings
    {
        bool AtPowerOn_TurnOnUVLamp { get; set; }

        AnalogOutputRangeEnum Output1 { get; set; }
        
        AnalogOutputRangeEnum Output2 { get; set; }
    
        Double ResponseMultiplyFactor { get; set; }
    }
}
