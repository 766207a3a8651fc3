/*
 * Adds device commands to the unified control base, both keyed by device number. One is a
 * direct-control call with no result. The other is a request call that returns its response string
 * through an out parameter.
 */
namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("E5145F27-4CD2-4405-8949-840BFC81F250")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IRCUnifiedControlDeviceControl : IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, Interfaces.IRCIFBase
    {
        void DoDirectControl(int deviceNum, string xmlDirectInfo);
        void DoRequestResponse(int deviceNum, string xmlRequest, out string xmlResponse);
    }
}
