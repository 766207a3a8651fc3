// Stand-in for the RapidControl contract interface Agilent.RapidControl.ControlInterfaces.IRCControlExtendRun (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public interface IRCControlExtendRun : IRCControlIFBase, IRCControlIFBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        void ExtendRun(double dExtendTime);
    }
}
