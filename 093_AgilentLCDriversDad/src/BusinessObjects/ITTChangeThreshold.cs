namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    ///  Interface definition
    /// </summary>
    public interface ITTChangeThreshold : Agilent.DriverBase.DriverBaseBO.ITimetableEntry
    {
        /// <summary>
        /// property declaration
        /// </summary>
        double Threshold { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        string Threshold_Unit { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string Threshold_FormatString { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string Threshold_InputMask { get; }

    }
}
