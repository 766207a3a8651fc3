namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    ///  Interface definition
    /// </summary>
    public interface ITTChangeBalance : Agilent.DriverBase.DriverBaseBO.ITimetableEntry
    {
        /// <summary>
        /// property declaration
        /// </summary>
        bool DoBalance { get; set; }

    }
}
