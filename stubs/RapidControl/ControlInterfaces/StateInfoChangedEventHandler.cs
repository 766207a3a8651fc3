// Stand-in for the RapidControl contract delegate Agilent.RapidControl.ControlInterfaces.StateInfoChangedEventHandler (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public delegate void StateInfoChangedEventHandler(Agilent.RapidControl.DataInterfaces.IRCBasicStateInfos newStateInfos);
}
