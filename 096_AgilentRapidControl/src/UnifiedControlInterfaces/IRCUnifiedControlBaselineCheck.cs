/*
 * Adds one call, ThisIsABaselineCheck, to the unified control base. It takes no arguments and
 * returns nothing.
 */
namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("9E796FE4-B151-4251-990A-FF4AAC972526")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlBaselineCheck : IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, Interfaces.IRCIFBase
    {
        void ThisIsABaselineCheck();
    }

}
