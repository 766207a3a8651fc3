namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.Dad.Serializer;

    /// <summary>
    ///  Interface definition
    /// </summary>
    public interface IDadDeviceSettings : Agilent.LCDrivers.LCBaseBO.ILCDeviceSettings
    {
        /// <summary>
        /// property declaration
        /// </summary>
        bool AtPowerOn_TurnOnUVLamp { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool AtPowerOn_TurnOnVisLamp { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        Agilent.LCDrivers.LCBaseBO.AnalogOutputRangeEnum Output1 { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        Agilent.LCDrivers.LCBaseBO.AnalogOutputRangeEnum Output2 { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool TemperatureControlOn { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        DadLampTagEnum LampTag { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        DadCellTagEnum CellTag { get; set; }

    }
}
