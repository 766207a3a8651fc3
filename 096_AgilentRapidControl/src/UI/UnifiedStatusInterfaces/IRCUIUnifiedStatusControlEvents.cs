/*
 * Carries the unified request-response and direct-control events. Unlike the status and pretreat
 * event interfaces, their names carry a Unified prefix.
 */
using Agilent.RapidControl.Types;
namespace Agilent.RapidControl.UI.UnifiedStatusInterfaces
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IRCUIUnifiedStatusControlEvents : Agilent.RapidControl.Interfaces.IRCIFBase
    {
        event UnifiedRequestResponseEventHandler UnifiedRequestResponse;
        event UnifiedDirectControlEventHandler UnifiedDirectControl;
    }
}
