/*
 * Carries the request-response and direct-control events of a status control. The pretreat control
 * events interface has the same pair under the same names and handler types.
 */
using Agilent.RapidControl.Types;
namespace Agilent.RapidControl.UI.StatusInterfaces
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IRCUIStatusControlEvents : Agilent.RapidControl.Interfaces.IRCIFBase
    {

        event Agilent.RapidControl.Types.RequestResponseEventHandler RequestResponse;
        event Agilent.RapidControl.Types.DirectControlEventHandler DirectControl;
    }
}
