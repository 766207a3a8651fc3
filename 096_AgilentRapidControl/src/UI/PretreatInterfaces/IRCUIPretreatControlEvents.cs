/*
 * Groups the request-response and direct-control events of a pretreat control. ComVisible(false)
 * keeps this event interface out of COM type exports.
 */
namespace Agilent.RapidControl.UI.PretreatInterfaces
{
    [System.Runtime.InteropServices.ComVisible(false)]
	public interface IRCUIPretreatControlEvents : Agilent.RapidControl.Interfaces.IRCIFBase
	{
		event Agilent.RapidControl.Types.RequestResponseEventHandler RequestResponse;
		
		event Agilent.RapidControl.Types.DirectControlEventHandler DirectControl;
	}
}
