// Stand-in for the RapidControl contract interface Agilent.RapidControl.SequenceInterfaces.IRCSequenceError (members as the project calls them).
namespace Agilent.RapidControl.SequenceInterfaces
{
    public interface IRCSequenceError
    {
        object Reason { get; }
    }
}
