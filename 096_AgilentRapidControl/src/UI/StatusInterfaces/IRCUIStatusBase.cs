/*
 * Defines the common COM-exposed surface of a status view. It takes config settings and device
 * status as strings and can show help. It inherits the LogEntry and DriverRequest events.
 */
namespace Agilent.RapidControl.UI.StatusInterfaces
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("341BC13B-94F8-4e59-A0A5-69070737EF8A")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCUIStatusBase : IRCUIStatusBaseEvents, Agilent.RapidControl.Interfaces.IRCIFBase
    {
        void SetConfigSettings(string xmlConfigSettings);
        void SetDeviceStatus(string xmlStatus);
        void ShowHelp();
    }
}
