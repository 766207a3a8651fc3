/*
 * Empty container for the supported CE capabilities: all its behavior comes from
 * DeviceCapabilitiesPart, and it takes the capabilities root so it joins that object tree.
 */
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    public sealed class SupportedCECapabilitiesType : DeviceCapabilitiesPart, ISupportedCECapabilities
    {
        public SupportedCECapabilitiesType(CEDeviceCapabilities root)
            : base(root)
        {}
    }
}
