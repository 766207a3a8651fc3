// Stand-in for the RapidControl contract interface Agilent.RapidControl.IRCIFBase (members as the project calls them).
namespace Agilent.RapidControl
{
    public interface IRCIFBase
    {
    }
}
