namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.LCBaseBO;

    /// <summary>
    ///  Interface definition
    /// </summary>
    public interface IDadConfiguration : Agilent.LCDrivers.LCBaseBO.ILCConfiguration
    {
        /// <summary>
        /// property declaration
        /// </summary>
        bool IsNormalizeSignalsEnabled { get; }
    }
}
