// Stand-in for the RapidControl contract interface Agilent.RapidControl.ControlInterfaces.IRCControlBasicStateInfoEvents (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public interface IRCControlBasicStateInfoEvents : Agilent.RapidControl.IRCIFBase
    {
        event Agilent.RapidControl.ControlInterfaces.StateInfoChangedEventHandler StateInfoChanged;
    }
}
