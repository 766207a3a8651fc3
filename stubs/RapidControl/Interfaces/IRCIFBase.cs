// Stand-in for the RapidControl contract interface Agilent.RapidControl.Interfaces.IRCIFBase (members as the project calls them).
namespace Agilent.RapidControl.Interfaces
{
    public interface IRCIFBase : Agilent.RapidControl.IRCIFBase
    {
    }
}
