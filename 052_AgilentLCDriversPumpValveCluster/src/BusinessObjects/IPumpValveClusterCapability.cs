/*
 * Capability contract that adds only SupportedClusterCapabilities to ILCDeviceCapability, and
 * whose ObsoleteAttribute marks every use of it as deprecated.
 */
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    [System.ObsoleteAttribute("Must not be used since methods with this type are extensively depricated")]
    public interface IPumpValveClusterCapability : 
        ILCDeviceCapability
    {
        ISupportedClusterCapabilities SupportedClusterCapabilities
        {
            get;
        }
    }
}
