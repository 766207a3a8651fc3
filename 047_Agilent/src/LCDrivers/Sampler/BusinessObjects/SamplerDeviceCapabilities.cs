/*
 * Serves as the sampler's capabilities root: built internally from an IBOService, it hands the
 * base class a sampler capability object whenever the base asks for one through
 * OnCreateDeviceCapability.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LabDeviceToolkit.Common;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public sealed class SamplerDeviceCapabilities : LCCapabilitiesBaseType
    {
        internal SamplerDeviceCapabilities(IBOService service) : base(service) { }

        protected override DeviceCapabilityBaseType OnCreateDeviceCapability() 
        {
            return new SamplerDeviceCapabilityType((SamplerDeviceCapabilities)Root);
        }
    }

}
