// Stand-in for the RapidControl contract interface Agilent.RapidControl.ControlInterfaces.IRCControlBasicStates (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public interface IRCControlBasicStates : IRCControlBasicStateInfoEvents, Agilent.RapidControl.IRCIFBase
    {
        Agilent.RapidControl.DataInterfaces.IRCBasicStateInfos GetBasicStateInfos();
        Agilent.RapidControl.DataInterfaces.IRCBasicStates GetBasicStates();
    }
}
