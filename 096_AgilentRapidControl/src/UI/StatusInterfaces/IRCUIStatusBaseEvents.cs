/*
 * Lists the LogEntry and DriverRequest events shared by status views. ComVisible(false) keeps the
 * interface out of COM type exports.
 */
using Agilent.RapidControl.Types;
namespace Agilent.RapidControl.UI.StatusInterfaces
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IRCUIStatusBaseEvents : Agilent.RapidControl.Interfaces.IRCIFBase
    {
        event Agilent.RapidControl.Types.LogEntryEventHandler LogEntry;
        event Agilent.RapidControl.Types.DriverRequestEventHandler DriverRequest;
    }
}
