// Stand-in for the RapidControl contract interface Agilent.RapidControl.SequenceInterfaces.IRCSequenceErrors (members as the project calls them).
namespace Agilent.RapidControl.SequenceInterfaces
{
    public interface IRCSequenceErrors
    {
        IRCSequenceError[] Errors { get; }
    }
}
