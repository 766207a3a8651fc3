namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.Dad.Serializer;

    /// <summary>
    ///  Interface definition
    /// </summary>
    public interface ISignalStatus : Agilent.DriverBase.DriverBaseBO.IStatusPart
    {
        /// <summary>
        /// property declaration
        /// </summary>
        ChannelEnum Channel { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        double Wavelength { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        double Bandwidth { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        double RefWavelength { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        double RefBandwidth { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        double mAU { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool IsSignalUsed { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        string Wavelength_Unit { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string Wavelength_FormatString { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string Wavelength_InputMask { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string Bandwidth_Unit { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string Bandwidth_FormatString { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string Bandwidth_InputMask { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string RefWavelength_Unit { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string RefWavelength_FormatString { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string RefWavelength_InputMask { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string RefBandwidth_Unit { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string RefBandwidth_FormatString { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string RefBandwidth_InputMask { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string mAU_Unit { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string mAU_FormatString { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string mAU_InputMask { get; }

    }
}
