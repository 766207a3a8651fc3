namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    ///  Interface definition
    /// </summary>
    public interface ISpectraStatus : Agilent.DriverBase.DriverBaseBO.IStatusPart
    {
        /// <summary>
        /// property declaration
        /// </summary>
        bool IsSpectraAcquisitionOngoing { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        double SpectraFrom { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        double SpectraTo { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        double SpectraStep { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        string SpectraFrom_Unit { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string SpectraFrom_FormatString { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string SpectraFrom_InputMask { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string SpectraTo_Unit { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string SpectraTo_FormatString { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string SpectraTo_InputMask { get; }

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

    }
}
