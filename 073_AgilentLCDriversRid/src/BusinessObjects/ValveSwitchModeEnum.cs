using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    /// <summary>
    /// Switching of the Valves.
    /// </summary>
    public enum ValveSwitchModeEnum
    {
        /// <summary>
        /// Inactive keeps the valve off; ActiveForSpecifiedTime uses the accompanying time value.
        /// </summary>
        Inactive,
        ActiveForever,
        ActiveForSpecifiedTime
    }
}
