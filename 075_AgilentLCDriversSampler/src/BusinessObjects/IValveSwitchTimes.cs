using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// One timed valve switch; only applied while SwitchTimeEnabled is set.
    /// </summary>
    public interface IValveSwitchTimes : IMethodPart
    {
        /// <summary>
        /// enable means valve switch time <code>SwitchTime</code> will be applied
        /// </summary>
        bool SwitchTimeEnabled { get; set; }
        double SwitchTime { get; set; }
        /// <summary>
        /// SwitchTime holds a value only when this is true.
        /// </summary>
        bool SwitchTimeSpecified { get; }

        string SwitchTime_Unit { get; }
        string SwitchTime_FormatString { get; }
        string SwitchTime_InputMask { get; }
    }
}
