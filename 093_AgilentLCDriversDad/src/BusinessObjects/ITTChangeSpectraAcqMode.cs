namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    ///  Interface definition
    /// </summary>
    public interface ITTChangeSpectraAcqMode : Agilent.DriverBase.DriverBaseBO.ITimetableEntry
    {
        /// <summary>
        /// property declaration
        /// </summary>
        SpectraAcqModeEnum SpectraAcqMode { get; set; }

    }
}
