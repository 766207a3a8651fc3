/*
 * Defines the COM-exposed pretreat contract for edit tracking. It adds a dirty query and a
 * read-only switch to the base pretreat members and events, and inherits DirtyEvent.
 */
namespace Agilent.RapidControl.UI.PretreatInterfaces
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("EA7F68D4-D463-4f54-94AC-9CAD50985B58")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCUIPretreatModifyState : IRCUIPretreatBase, IRCUIPretreatBaseEvents, IRCUIPretreatModifyStateEvents, Agilent.RapidControl.Interfaces.IRCIFBase
    {
        bool IsDirty();
        void SetReadOnlyMode(bool readOnly);
    }
}
