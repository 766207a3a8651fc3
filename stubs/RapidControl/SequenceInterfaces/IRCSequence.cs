// Stand-in for the RapidControl contract interface Agilent.RapidControl.SequenceInterfaces.IRCSequence (members as the project calls them).
namespace Agilent.RapidControl.SequenceInterfaces
{
    public interface IRCSequence
    {
    }
}
