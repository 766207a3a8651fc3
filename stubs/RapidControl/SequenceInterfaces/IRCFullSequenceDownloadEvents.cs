// Stand-in for the RapidControl contract interface Agilent.RapidControl.SequenceInterfaces.IRCFullSequenceDownloadEvents (members as the project calls them).
namespace Agilent.RapidControl.SequenceInterfaces
{
    public interface IRCFullSequenceDownloadEvents
    {
        event Agilent.RapidControl.SequenceInterfaces.SequenceLockEventHandler sequenceLock;
    }
}
