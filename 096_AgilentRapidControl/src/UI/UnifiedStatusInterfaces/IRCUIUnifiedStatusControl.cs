/*
 * Extends the unified status base with unified request-response and direct-control events. It adds
 * one call that returns a response string for a given device number.
 */
namespace Agilent.RapidControl.UI.UnifiedStatusInterfaces
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("DA6DD2B7-C6C1-49ad-8E61-E7130D6DF90A")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
	public interface IRCUIUnifiedStatusControl : IRCUIUnifiedStatusBase, IRCUIUnifiedStatusBaseEvents, IRCUIUnifiedStatusControlEvents, Agilent.RapidControl.Interfaces.IRCIFBase
	{
		void ReturnedRequestResponse(int deviceNum, string xmlResponse);
	}
}
