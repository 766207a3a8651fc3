/*
 * Adds one call that sets a runtime, as a double, for a numbered device. Everything else comes
 * from the unified control base and its events.
 */
namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    [
        System.Runtime.InteropServices.ComVisible(true), 
        System.Runtime.InteropServices.Guid("E723727A-0E23-4409-898D-8D9A81E95985"), 
        System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)
    ]
    public interface IRCUnifiedControlDeviceGroupRuntime : IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, Interfaces.IRCIFBase
    {
        void SetDeviceRuntime(int nDeviceNum, double deviceRuntime);
    }
}
