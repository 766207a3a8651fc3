/*
 * Lists the events a tray view raises: the LogEntry and DriverRequest events also found on status
 * views, plus VialAction. It is hidden from COM.
 */
using Agilent.RapidControl.Types;
namespace Agilent.RapidControl.UI.TrayInterfaces
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public interface IRCUITrayBaseEvents : Agilent.RapidControl.Interfaces.IRCIFBase
	{
		
		event Agilent.RapidControl.Types.LogEntryEventHandler LogEntry;

		event Agilent.RapidControl.Types.DriverRequestEventHandler DriverRequest;
		
		event Agilent.RapidControl.Types.VialActionEventHandler VialAction;
	}
}
