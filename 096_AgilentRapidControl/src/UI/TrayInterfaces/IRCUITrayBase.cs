/*
 * Defines the COM-exposed base of a tray view. The host pushes config settings and device status
 * as strings and sets per-vial color, status and blinking through arrays. The view raises log,
 * driver-request and vial-action events.
 */
using Agilent.RapidControl.DataInterfaces;
namespace Agilent.RapidControl.UI.TrayInterfaces
{
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.Guid("33E4C24D-4B13-4aaa-9342-DA0B32D64A7A")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
	public interface IRCUITrayBase : IRCUITrayBaseEvents, Agilent.RapidControl.Interfaces.IRCIFBase
	{
		void SetConfigSettings(string xmlConfigSettings);

		/// <summary>
		/// MarshalAs SafeArray passes the array across COM as a SAFEARRAY. Because it is passed by
		/// ref, the callee can hand a changed array back to the caller; the two vial setters below
		/// behave the same way.
		/// </summary>
		void SetVialColor([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray)] ref IRCVialColorInfo[] VialInfo);

		void SetVialStatus([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray)] ref IRCVialStatusInfo[] vialInfo);

        void SetVialBlinking([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray)] 
                             ref IRCVialBlinkingInfo[] vialInfo);

        void SetDeviceStatus(string xmlStatus);

        void ShowHelp();
    }
}
