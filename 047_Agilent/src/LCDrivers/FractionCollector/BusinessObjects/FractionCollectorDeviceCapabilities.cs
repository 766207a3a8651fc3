/*
 * Serves as the root capabilities object: its override of OnCreateDeviceCapability makes the
 * device capability it creates a FractionCollectorDeviceCapabilityType bound to this root.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

using Ser = Agilent.LCDrivers.Common.Serializer;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    public sealed class FractionCollectorDeviceCapabilities : LCCapabilitiesBaseType
	{
		internal FractionCollectorDeviceCapabilities(IBOService service)
			: base(service)
		{
		}

		protected override DeviceCapabilityBaseType OnCreateDeviceCapability()
		{
			return new FractionCollectorDeviceCapabilityType(this);
		}
	}
}
