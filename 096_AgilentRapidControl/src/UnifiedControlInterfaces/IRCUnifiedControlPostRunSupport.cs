/*
 * Adds one call, StartPostRunACQ, to the unified control base. Like StartRun, it takes no device
 * number.
 */
namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    [
        System.Runtime.InteropServices.ComVisible(true), 
        System.Runtime.InteropServices.Guid("BA59D5E0-6D52-446d-B96E-738E7D15B110"), 
        System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)
    ]
    public interface IRCUnifiedControlPostRunSupport : IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, Interfaces.IRCIFBase
    {
        void StartPostRunACQ();
    }
}
