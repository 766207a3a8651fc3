// Stand-in for the RapidControl contract interface Agilent.RapidControl.SequenceInterfaces.IRCSequenceEntry (members as the project calls them).
namespace Agilent.RapidControl.SequenceInterfaces
{
    public interface IRCSequenceEntry
    {
        int Repetitions { get; set; }
    }
}
