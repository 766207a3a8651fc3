/*
 * Sets a device's activity state from the ERCDeviceActivityState enum. Unlike most control
 * interfaces here, it inherits no base interface.
 */
using Agilent.RapidControl.Types;
namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("EEDE743F-6013-4276-B667-5E44459914A8"), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlDeviceActivityState
    {
        void SetDeviceActivityState(int deviceNum, ERCDeviceActivityState eState);
    }
}
