/*
 * Extends the status base with request-response and direct-control events. It also adds
 * ReturnedRequestResponse, which passes a response string back into the status control.
 */
using System;
namespace Agilent.RapidControl.UI.StatusInterfaces
{
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
	[System.Runtime.InteropServices.Guid("7AEC7195-3CE5-4409-89D1-DACC84C1DB65")]
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface IRCUIStatusControl : IRCUIStatusBase, IRCUIStatusBaseEvents, IRCUIStatusControlEvents, Agilent.RapidControl.Interfaces.IRCIFBase
	{
		void ReturnedRequestResponse(string xmlResponse);
	}
}
