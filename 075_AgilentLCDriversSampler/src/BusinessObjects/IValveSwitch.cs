/*
 * Method part with four valve switch time entries, each with its own enable flag and time, plus a
 * settable count of valve movements with display strings.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface IValveSwitch : IMethodPart
    {
        IValveSwitchTimes ValveSwitchTime1 { get; }
        IValveSwitchTimes ValveSwitchTime2 { get; }
        IValveSwitchTimes ValveSwitchTime3 { get; }
        IValveSwitchTimes ValveSwitchTime4 { get; }
        int ValveMovements { get; set; }

        string ValveMovements_Unit { get; }
        string ValveMovements_FormatString { get; }
        string ValveMovements_InputMask { get; }
    }
}
