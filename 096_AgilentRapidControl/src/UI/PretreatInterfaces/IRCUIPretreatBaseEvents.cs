/*
 * Declares the two events a pretreat UI raises, DriverRequest and LogEntry, with handler types
 * from Agilent.RapidControl.Types; IRCUIPretreatBase inherits both of them.
 */
namespace Agilent.RapidControl.UI.PretreatInterfaces
{
    /// <summary>
    /// IRCUIPretreatBaseEvents as its callers use it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCUIPretreatBaseEvents : Agilent.RapidControl.Interfaces.IRCIFBase
    {
        event Agilent.RapidControl.Types.DriverRequestEventHandler DriverRequest;
        event Agilent.RapidControl.Types.LogEntryEventHandler LogEntry;
    }
}
