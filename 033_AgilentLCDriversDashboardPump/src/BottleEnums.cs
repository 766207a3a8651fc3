using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Dashboard.Pump
{
    /// <summary>
    /// Defines bottle identification in a 4 bottle quat pump instrument.
    /// </summary>
    /// <remarks>Reflects Pump.BusinessObjects.Bottle</remarks>
    public enum Bottle
    {
        /// <summary>
        /// Bottle A.
        /// </summary>
        A,

        /// <summary>
        /// Bottle B.
        /// </summary>
        B,

        /// <summary>
        /// Bottle C.
        /// </summary>
        C,

        /// <summary>
        /// Bottle D.
        /// </summary>
        D
    }

    /// <summary>
    /// Defines bottle status in a 4 bottle quat pump instrument.
    /// </summary>
    /// <remarks>Reflects Pump.BusinessObjects.BottleStatusEnum.</remarks>
    public enum BottleStatusEnum
    {
        /// <summary>
        /// Bottle status is ok.
        /// </summary>
        Ok,

        /// <summary>
        /// Bottle status is warning.
        /// </summary>
        Warning,

        /// <summary>
        /// Bottle status is error.
        /// </summary>
        Error
    }
}
