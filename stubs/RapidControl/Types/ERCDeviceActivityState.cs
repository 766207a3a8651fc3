// Stand-in for the RapidControl contract enum Agilent.RapidControl.Types.ERCDeviceActivityState (members as the project calls them).
namespace Agilent.RapidControl.Types
{
    public enum ERCDeviceActivityState
    {
        Active,
        eActivityActive = Active,
        eActivityInActive,
        Idle = eActivityInActive,
        IncreaseActivity = Active,
        ReduceActivity = eActivityInActive,
    }
}
