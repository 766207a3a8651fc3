// Stand-in for the RapidControl contract interface Agilent.RapidControl.SequenceInterfaces.IRCProcessIFResourceAvailability (members as the project calls them).
namespace Agilent.RapidControl.SequenceInterfaces
{
    public interface IRCProcessIFResourceAvailability
    {
        Agilent.RapidControl.SequenceInterfaces.EResourceAvailabilityResult CheckResourceAvailability(string xmlResources, out Agilent.RapidControl.SequenceInterfaces.IRCSequenceErrors errors);
    }
}
