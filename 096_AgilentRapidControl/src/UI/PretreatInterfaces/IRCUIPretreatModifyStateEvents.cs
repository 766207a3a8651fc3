/*
 * Holds the single DirtyEvent inherited by the modify-state pretreat interface. It is hidden from
 * COM.
 */
namespace Agilent.RapidControl.UI.PretreatInterfaces
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IRCUIPretreatModifyStateEvents : Agilent.RapidControl.Interfaces.IRCIFBase
    {
        event Agilent.RapidControl.Types.DirtyEventHandler DirtyEvent;
    }
}
