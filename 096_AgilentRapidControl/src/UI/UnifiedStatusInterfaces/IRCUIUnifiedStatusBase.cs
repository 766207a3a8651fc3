/*
 * Defines the COM-exposed base of a unified status view. Its config and status calls are keyed by
 * a device number. A separate call sets the current run info as a vial number string and a double
 * volume.
 */
namespace Agilent.RapidControl.UI.UnifiedStatusInterfaces
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("2682E740-FCE3-441f-9FFF-2E821A476560")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCUIUnifiedStatusBase : IRCUIUnifiedStatusBaseEvents, Agilent.RapidControl.Interfaces.IRCIFBase
    {
        void SetConfigSettings(int deviceNum, string xmlConfigSettings);
        void SetDeviceStatus(int deviceNum, string xmlStatus);
        void SetCurrentRunInfo(string vialNumber, double volume);
        void ShowHelp();
    }
}
