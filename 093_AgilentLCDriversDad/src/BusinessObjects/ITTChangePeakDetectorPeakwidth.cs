namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    ///  Interface definition
    /// </summary>
    public interface ITTChangePeakDetectorPeakwidth : Agilent.DriverBase.DriverBaseBO.ITimetableEntry
    {
        /// <summary>
        /// property declaration
        /// </summary>
        PeakDetectorPeakwidthEnum PeakdetectorPeakwidth { get; set; }

    }
}
