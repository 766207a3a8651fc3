// Stand-in for the RapidControl contract interface Agilent.RapidControl.ProcessInterfaces.IRCProcessIFControlEvents (members as the project calls them).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public interface IRCProcessIFControlEvents : Agilent.RapidControl.IRCIFBase
    {
        event Agilent.RapidControl.Types.DirectControlEventHandler DirectControl;
        event Agilent.RapidControl.Types.RequestResponseEventHandler RequestResponse;
    }
}
