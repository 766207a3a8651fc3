/*
 * Mirrors the post-sequence phase interface for the pre-sequence phase: initialize, an initialized
 * check, perform, and a completion check. All four calls take no arguments, and the two checks
 * return bool.
 */
namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("B02A8A9C-B6CE-4f3d-A691-81E87349D02F"), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlPreSequencePhase : IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, Interfaces.IRCIFBase
    {
        void InitializeDeviceForPreSequencePhase();
        bool IsDeviceInitializedForPreSequencePhase();
        void PerformPreSequencePhase();
        bool IsPreSequencePhaseComplete();
    }
}
