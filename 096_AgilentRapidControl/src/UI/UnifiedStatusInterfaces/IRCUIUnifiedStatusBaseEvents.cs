/*
 * Holds the LogEntry and DriverRequest events, typed with Unified handlers instead of the plain
 * status ones. It is hidden from COM.
 */
using Agilent.RapidControl.Types;
namespace Agilent.RapidControl.UI.UnifiedStatusInterfaces
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IRCUIUnifiedStatusBaseEvents : Agilent.RapidControl.Interfaces.IRCIFBase
    {
        event UnifiedLogEntryEventHandler LogEntry;
        event UnifiedDriverRequestEventHandler DriverRequest;
    }
}
