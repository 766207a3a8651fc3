/*
 * Defines the COM-exposed pretreat control contract. It merges the base pretreat members with all
 * three event sets and adds two inbound calls.
 */
namespace Agilent.RapidControl.UI.PretreatInterfaces
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("65F3E7D1-F2ED-4b68-9C12-80D994CABD13")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCUIPretreatControl : IRCUIPretreatBase, IRCUIPretreatBaseEvents, IRCUIPretreatControlEvents, Agilent.RapidControl.Interfaces.IRCIFBase
    {
        /// <summary>
        /// This returns a bool to the caller, while ReturnedRequestResponse returns nothing.
        /// </summary>
        bool SetDeviceStatus(string xmlStatus);
        void ReturnedRequestResponse(string xmlResponse);
    }
}
