/*
 * Adds a post-sequence phase in four calls, all without arguments: initialize, check initialized,
 * perform, and check complete. The two checks return bool.
 */
namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual), System.Runtime.InteropServices.Guid("13C7580A-AF0D-4435-A75D-72449B16D07E"), System.Runtime.InteropServices.ComVisible(true)]
    public interface IRCUnifiedControlPostSequencePhase : IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, Interfaces.IRCIFBase
    {
        void InitializeDeviceForPostSequencePhase();
        bool IsDeviceInitializedForPostSequencePhase();
        void PerformPostSequencePhase();
        bool IsPostSequencePhaseComplete();
    }
}
