// Stand-in for the RapidControl contract enum Agilent.RapidControl.Types.ModuleConnectionStates (members as the project calls them).
namespace Agilent.RapidControl.Types
{
    public enum ModuleConnectionStates
    {
        Connected,
        Disconnected,
    }
}
