/*
 * Adds the pump's supported capabilities to the generic LC device capability.
 */
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public interface IPumpDeviceCapability : ILCDeviceCapability
    {
        ISupportedPumpCapabilities SupportedPumpCapabilities {get;}
    }
}
