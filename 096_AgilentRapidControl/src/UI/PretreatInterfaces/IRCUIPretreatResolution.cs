/*
 * Defines a COM-exposed pretreat interface on top of the base pretreat members and events. It adds
 * one call, ResolvePretreat, which takes the pretreat settings as a string.
 */
namespace Agilent.RapidControl.UI.PretreatInterfaces
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("0020FF0D-42BE-4a65-8808-73BC3996310D")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCUIPretreatResolution : IRCUIPretreatBase, IRCUIPretreatBaseEvents, Agilent.RapidControl.Interfaces.IRCIFBase
    {
        void ResolvePretreat(string xmlPretreatSettings);
    }
}
