using Agilent.DriverBase.DriverBaseBO;
	
namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Base class for all VWD device settings business objects.
    /// </summary>
    public interface IVwdDeviceSettings:
            Agilent.LCDrivers.LCBaseBO.ILCDeviceSettings, 
            Agilent.DriverBase.DriverBaseBO.IDeviceSettings, 
            Agilent.DriverBase.DriverBaseBO.IDeviceSettingsPart, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObject, 
            System.ComponentModel.INotifyPropertyChanged, 
            System.ComponentModel.IDataErrorInfo
    {
        /// <summary>
        /// Switch the UV lamp after controller power on or not
        /// </summary>
        bool AtPowerOn_TurnOnUVLamp { get; set; }
        
        /// <summary>
        /// This configures the VWD detector to put the correct data onto the selected analog output
        /// </summary>
        Agilent.LCDrivers.LCBaseBO.AnalogOutputRangeEnum Output1 { get; set; }
        
        /// <summary>
        /// Lamp type installed; XML names of the serializer enum differ from these member names.
        /// </summary>
        VwdLampTypeEnum LampType { get; set; }
        
        /// <summary>
        /// True, if temperature control for flow cell is ON
        /// </summary>
        bool TemperatureControlOn { get; set; }
        
        /// <summary>
        /// How lamp tag information is handled, for use when the capabilities report lamp tag
        /// support.
        /// </summary>
        VwdLampTagEnum LampTag { get; set; }
        
        /// <summary>
        /// How cell tag information is handled, for use when the capabilities report cell tag
        /// support.
        /// </summary>
        VwdCellTagEnum CellTag { get; set; }
        
    }
}
