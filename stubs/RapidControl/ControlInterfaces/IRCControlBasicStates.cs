// Stand-in for the RapidControl contract enum Agilent.RapidControl.ControlInterfaces.IRCControlBasicStates (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public enum IRCControlBasicStates
    {
        GetBasicStateInfos,
        GetBasicStates,
        StateInfoChanged,
    }
}
