using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Dashboard.LCDriversModulesUtil
{
    /// <summary>
    /// BoAccessor allows access to driver-specific BOs.
    /// </summary>
    public interface IBoAccessor
    {
        /// <summary>
        /// Configuration Data BO specific to a driver (ex: PumpConfigBO)
        /// </summary>
        IGenericLCConfigBO ConfigBo { get; }
        /// <summary>
        /// Driver-specific Status BO (ex: PumpStatusBO)
        /// </summary>
        IGenericLCStatusBO StatusBo { get; }
        /// <summary>
        /// Driver-specific Command BO (ex: PumpCommandBO)
        /// </summary>
        IGenericCommandBO CommandBo { get; }                

    }
}
