namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    ///  Interface definition
    /// </summary>
    public interface ISignalSpec : Agilent.DriverBase.DriverBaseBO.IMethodPart
    {
        /// <summary>
        /// property declaration
        /// </summary>
        bool UseSignal { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        SignalIDEnum ID { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        double Wavelength { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool WavelengthSpecified { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        double Bandwidth { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool BandwidthSpecified { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool UseReference { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool UseReferenceSpecified { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        double RefWavelength { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool RefWavelengthSpecified { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        double RefBandwidth { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool RefBandwidthSpecified { get; }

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

    }
}
