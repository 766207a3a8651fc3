// Stand-in for the RapidControl contract interface Agilent.RapidControl.ControlInterfaces.IRCControlPreSequencePhase (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public interface IRCControlPreSequencePhase : IRCControlIFBase, IRCControlIFBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        bool IsDeviceInitializedForPreSequencePhase();
        bool IsPreSequencePhaseComplete();
        void InitializeDeviceForPreSequencePhase();
        void PerformPreSequencePhase();
    }
}
