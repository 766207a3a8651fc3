// Stand-in for the RapidControl contract interface Agilent.RapidControl.ControlInterfaces.IRCControlPostRunSupport (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public interface IRCControlPostRunSupport : IRCControlIFBase, IRCControlIFBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        void StartPostRunACQ();
    }
}
