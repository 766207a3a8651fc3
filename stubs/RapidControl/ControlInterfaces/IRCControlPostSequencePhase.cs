// Stand-in for the RapidControl contract interface Agilent.RapidControl.ControlInterfaces.IRCControlPostSequencePhase (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public interface IRCControlPostSequencePhase : IRCControlIFBase, IRCControlIFBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        bool IsDeviceInitializedForPostSequencePhase();
        bool IsPostSequencePhaseComplete();
        void InitializeDeviceForPostSequencePhase();
        void PerformPostSequencePhase();
    }
}
