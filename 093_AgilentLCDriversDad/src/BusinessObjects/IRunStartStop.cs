namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    ///  Interface definition
    /// </summary>
    public interface IRunStartStop : Agilent.DriverBase.DriverBaseBO.IDiagPart
    {
        /// <summary>
        /// property declaration
        /// </summary>
        double UVLampOnTime { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        string UVLampOnTime_Unit { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string UVLampOnTime_FormatString { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string UVLampOnTime_InputMask { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        double UVLampBurnTime { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        string UVLampBurnTime_Unit { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string UVLampBurnTime_FormatString { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string UVLampBurnTime_InputMask { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        double VisLampOnTime { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool VisLampOnTimeSpecified { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string VisLampOnTime_Unit { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string VisLampOnTime_FormatString { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string VisLampOnTime_InputMask { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        double VisLampBurnTime { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool VisLampBurnTimeSpecified { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string VisLampBurnTime_Unit { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string VisLampBurnTime_FormatString { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string VisLampBurnTime_InputMask { get; }

    }
}
