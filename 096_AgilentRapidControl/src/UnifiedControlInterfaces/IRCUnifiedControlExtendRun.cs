/*
 * Adds one call that extends a run on a numbered device by a double extendTime. It builds on the
 * unified control base.
 */
namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("FDF34A5A-5285-4939-8068-A27A806CE5A5")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlExtendRun : IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, Interfaces.IRCIFBase
    {
        void ExtendRun(int deviceNum, double extendTime);
    }

}
