// Stand-in for the RapidControl contract interface Agilent.RapidControl.ControlInterfaces.IRCControlBaselineCheck (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public interface IRCControlBaselineCheck : IRCControlIFBase, IRCControlIFBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        void ThisIsABaselineCheck();
    }
}
