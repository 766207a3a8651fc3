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
        ActiveForSpecifiedTime,
        // Names the module access, the driver and the dashboard use for these modes (a valve
        // switched by LC events is not held active).
        Timed = ActiveForSpecifiedTime, Open = ActiveForever, Close = Inactive,
        SwitchOn = ActiveForever, SwitchOff = Inactive, TurnOn = ActiveForever, LCEvent = Inactive
    }
}
