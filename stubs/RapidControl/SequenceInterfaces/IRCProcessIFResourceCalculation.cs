// Stand-in for the RapidControl contract interface Agilent.RapidControl.SequenceInterfaces.IRCProcessIFResourceCalculation (members as the project calls them).
namespace Agilent.RapidControl.SequenceInterfaces
{
    public interface IRCProcessIFResourceCalculation
    {
        string CalculateResources();
    }
}
