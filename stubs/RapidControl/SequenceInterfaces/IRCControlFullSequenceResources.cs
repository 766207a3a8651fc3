// Stand-in for the RapidControl contract interface Agilent.RapidControl.SequenceInterfaces.IRCControlFullSequenceResources (members as the project calls them).
namespace Agilent.RapidControl.SequenceInterfaces
{
    public interface IRCControlFullSequenceResources : Agilent.RapidControl.ControlInterfaces.IRCControlIFBase, Agilent.RapidControl.ControlInterfaces.IRCControlIFBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        bool Reserve(bool bForce, string xmlResources, out Agilent.RapidControl.SequenceInterfaces.IRCSequenceErrors errors);
        void RemoveReservation(string xmlResources);
        void ResetReservations();
    }
}
