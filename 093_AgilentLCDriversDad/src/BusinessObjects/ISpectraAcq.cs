namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    ///  Interface definition
    /// </summary>
    public interface ISpectraAcq : Agilent.DriverBase.DriverBaseBO.IMethodPart
    {
        /// <summary>
        /// property declaration
        /// </summary>
        double SpectraRangeFrom { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool SpectraRangeFromSpecified { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        double SpectraRangeTo { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool SpectraRangeToSpecified { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        double SpectraStep { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool SpectraStepSpecified { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        SpectraAcqModeEnum SpectraAcqMode { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        double SpectraThreshold { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool SpectraThresholdSpecified { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string SpectraRangeFrom_Unit { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string SpectraRangeFrom_FormatString { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string SpectraRangeFrom_InputMask { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string SpectraRangeTo_Unit { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string SpectraRangeTo_FormatString { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string SpectraRangeTo_InputMask { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string SpectraStep_Unit { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string SpectraStep_FormatString { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string SpectraStep_InputMask { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string SpectraThreshold_Unit { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string SpectraThreshold_FormatString { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string SpectraThreshold_InputMask { get; }

    }
}
