namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.LCBaseBO;

    /// <summary>
    ///  Interface definition
    /// </summary>
    public interface IDadMethod : Agilent.LCDrivers.LCBaseBO.ILCMethod
    {
        /// <summary>
        /// property declaration
        /// </summary>
        double Delay { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        IAnalogOutput AnalogOutput1 { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool AnalogOutput1Specified { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        IAnalogOutput AnalogOutput2 { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool AnalogOutput2Specified { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        IDadMethodSignals Signals { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        int Peakwidth { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        int Slitwidth { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool SlitwidthSpecified { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool UVLampRequired { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool VISLampRequired { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool VISLampRequiredSpecified { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        IPrepareMode PrepareMode { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        IPrepareAutomation PrepareAutomation { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        ISpectraAcq SpectraAcquisition { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool SpectraAcquisitionSpecified { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string Delay_Unit { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string Delay_FormatString { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string Delay_InputMask { get; }

    }
}
